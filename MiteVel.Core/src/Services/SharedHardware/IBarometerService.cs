using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core.Services.SharedHardware
{
    /// <summary>
    /// Barometer readings, in hPa as stated below.
    /// </summary>
    public interface IBarometerService
    {

        /// <summary>
        /// Obtains the relative pressure expressed in hPa. Note: We are using a timeout argument to implement a reactive cancellation; our current bara sensing bindings do not support cancellation after the sensor is triggered, so when we request cancellation we can only block until a response is received.
        /// </summary>
        /// <returns>The relative pressure.</returns>
        /// <param name="timeout">Timeout.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<double> GetPressure(System.TimeSpan? timeout = null, CancellationToken? cancellationToken = null);
    }
}
