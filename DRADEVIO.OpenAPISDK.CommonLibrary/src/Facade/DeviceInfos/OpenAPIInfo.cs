/*
 * Wraps the OpenAPI version in a holder object. The version instance is created once at
 * construction and exposed through a getter only.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// version information
    /// </summary>
    public class OpenAPIInfo
    {
        private OpenAPIVersionInfo m_Version;

        /// <summary>
        /// Constructor
        /// </summary>
        public OpenAPIInfo()
        {
            // Created here, so Version is non-null after construction and starts at the
            // OpenAPIVersionInfo defaults of major 101, minor 0.
            m_Version = new OpenAPIVersionInfo();
        }

        /// <summary>
        /// version information
        /// </summary>
        public OpenAPIVersionInfo Version
        {
            get
            {
                // Returns the stored instance itself, so callers change the version in place
                // through its Major and Minor setters.
                return m_Version;
            }
        }
    }
}
