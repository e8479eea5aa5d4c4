/*
 * Permission result typed with BluetoothPermissionAction, adding no members of its own.
 */
namespace MiteVel.Core.Models.Hardware
{
    public class BluetoothPermissionResult : PermissionResult<BluetoothPermissionAction>
    {
    }
}
