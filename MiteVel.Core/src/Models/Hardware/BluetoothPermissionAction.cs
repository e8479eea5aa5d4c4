/*
 * Actions that may be needed to gain Bluetooth access.
 */
namespace MiteVel.Core.Models.Hardware
{
    public enum BluetoothPermissionAction
    {
        EnableBluetoothAccess,
        RequestPermission
    }
}
