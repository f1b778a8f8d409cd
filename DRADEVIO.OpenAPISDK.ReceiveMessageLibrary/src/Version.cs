#region Export
#region Imports

using System;

#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// function version manager
    /// </summary>
    class FunctionVersionManager
    {
        /// <summary>
        /// Both parts stay null from construction, since nothing in this class assigns them.
        /// </summary>
        private string m_Major;
        private string m_Minor;
        /// <summary>
        /// enum version
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// undefined
            /// </summary>
            Undefine,
            /// <summary>
            /// version 1.0
            /// </summary>
            V1_0,
            /// <summary>
            /// version 1.1
            /// </summary>
            V1_1
        };
        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionVersionManager()
        {
            m_Major = null;
            m_Minor = null;
        }
        /// <summary>
        /// [Abstract]get current version. 
        /// </summary>
        public EnumVersion Version
        {
            // Only the pair "1" and "0" maps to V1_0; any other pair, null included, gives
            // Undefine, and V1_1 is never returned here.
            get
            {
                if (m_Major == "1" && m_Minor == "0")
                {
                    return EnumVersion.V1_0;
                }

                return EnumVersion.Undefine;
            }
        }

    } //Version
}
#endregion
