/*
 * Wraps an integer bit mask of print-release flags and tests one flag at a time against it. A set
 * DenyAll bit overrides every other test.
 */
using System;

namespace AbacusSessionManager
{
    /// <summary>
    /// Each value after Default is its own power of two, so flags combine with bitwise OR; for
    /// example, 2 | 8 = 10.
    /// </summary>
    public enum ePrintReleasePermission{
        Default = 0,
        DenyAll = 1,
        DenyDeleteJobs = 2,
        DenyPrintWithOptions = 4,
        DenyCopiesChange = 8,
        DenyDuplexChange = 16,
        DenyStapleChange = 32,
        DenyColormodeChange = 64,
        DenyPaperTrayChange = 128,
        DenyColor = 256,
        DenySimplex = 512,
        AutoReleaseJobsOnLogin=1024
    }

    public class PrintReleasePermissions
    {
        int _permissions = 0;
        public PrintReleasePermissions(int value)
        {
            _permissions = value;
        }

        private int ToValue(ePrintReleasePermission eType)
        {
            return Convert.ToInt32(eType);
        }

        /// <summary>
        /// With the DenyAll bit set (for example, value 7), HasPermission is false and IsDenied is
        /// true for every flag.
        /// </summary>
        private bool CheckAllowNone()
        {
            int idenyall = ToValue(ePrintReleasePermission.DenyAll);
            return ((_permissions & idenyall) == idenyall);
        }
        public bool HasPermission(ePrintReleasePermission permission)
        {

            if (CheckAllowNone()) return false;

            int iPResult = ToValue(permission);
            // For value 10, flag 8 gives 10 & 8 = 8, which matches. Default (0) always matches
            // unless DenyAll is set.
            return ((_permissions & iPResult) == iPResult);
        }

        public bool IsDenied(ePrintReleasePermission permission)
        {

            if (CheckAllowNone()) return true;

            int iPResult = ToValue(permission);
            return ((_permissions & iPResult) == iPResult);
        }

    }
}
