/*
 * Carries the tick that decides whether the local database is replaced.
 */
namespace MiteVel.Core.Handlers
{
	public class DbInfoModel
    {
		public long UpdateDateTick { get; set; }
	}
}
