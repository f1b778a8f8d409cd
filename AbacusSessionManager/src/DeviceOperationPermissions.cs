/*
 * Reads an integer as a set of deny flags. Each value above zero is one bit, and DenyAll overrides
 * all the others. For a single-bit flag, HasPermission and IsDenied always give opposite answers.
 */
using System;

namespace AbacusSessionManager
{
    public enum eDeviceOperationPermissions
    {
        Default = 0,
        DenyAll = 1,
        DenyPrint = 2,
        DenyCopy = 4,
        DenyScantoFile = 8,
        DenyScantoEmail = 16,
        DenyScantoBox = 32,
        DenyFax = 64,
        DenyLocalPrint = 128,
        DenyAdminOperations = 256,
        DenyColor = 512,
        DenySimplex = 1024
    }

    public class DeviceOperationPermissions
    {
        int _permissions = 0;

        public DeviceOperationPermissions(int Value)
        {

            _permissions = Value;

        }

        private int Tovalue(eDeviceOperationPermissions eType)
        {
            return Convert.ToInt32(eType);
        }

        private bool CheckAllowNone()
        {
            int idenyall = Tovalue(eDeviceOperationPermissions.DenyAll);
            return ((_permissions & idenyall) == idenyall);
        }
        public bool HasPermission(eDeviceOperationPermissions permission)
        {

            if (CheckAllowNone()) return false;

            int iPResult = Tovalue(permission);
            // Example: with _permissions 6 (DenyPrint|DenyCopy), DenyCopy masks to 4, so this
            // returns false; DenyFax masks to 0, so it returns true.
            return ((_permissions & iPResult) == 0);
        }

        public bool IsDenied(eDeviceOperationPermissions permission)
        {

            if (CheckAllowNone()) return true;

            int iPResult = Tovalue(permission);
            // For Default (0), both this and HasPermission return true unless DenyAll is set,
            // because masking with 0 always yields 0.
            return ((_permissions & iPResult) == iPResult);
        }

    }
}
