/*
 * Bundles a user's print-release and device-operation permissions, each built from one integer.
 * The parameterless constructor leaves both properties null. The Set methods replace the whole
 * object rather than modifying the existing one.
 */
namespace AbacusSessionManager
{
    public class UserPermissions
    {
        PrintReleasePermissions _printReleasePermissions = null;
        DeviceOperationPermissions _deviceOperationPermissions = null;

        public UserPermissions()
        { }

        /// <summary>
        /// Print-release value comes first and device-operation value second; LoginProcessor passes
        /// them in this order.
        /// </summary>
        public UserPermissions(int PrintReleasePermission, int DeviceOperationPermission)
        {
            _printReleasePermissions = new PrintReleasePermissions(PrintReleasePermission);
            _deviceOperationPermissions = new DeviceOperationPermissions(DeviceOperationPermission);
        }

        public PrintReleasePermissions PrintRelease
        {
            get { return _printReleasePermissions; }
        }

        public DeviceOperationPermissions DeviceOperation
        {
            get { return _deviceOperationPermissions; }
        }

        public void SetDevicePermission(int Value)
        {
            _deviceOperationPermissions = new DeviceOperationPermissions(Value);
        }

        public void SetPrintReleasePermission(int Value)
        {
            _printReleasePermissions = new PrintReleasePermissions(Value);
        }
    }
}
