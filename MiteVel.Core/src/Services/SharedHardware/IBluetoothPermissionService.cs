/*
 * Checks the Bluetooth permission state and asks for it, with a JS request handler passed in.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Hardware;
using System.Threading.Tasks;

namespace MiteVel.Core.Services.SharedHardware
{
    public interface IBluetoothPermissionService
    {
        Task<BluetoothPermissionResult> CheckPermission();
        Task AskPermission(IJsRequestHandler jsRequestHandler);
    }
}
