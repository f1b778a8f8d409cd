/*
 * Holds a password copy Value. Clone yields a separate holder with the same string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PasswordCopy
    /// </summary>
    public class PasswordCopy
    {
        public string Value { get; set; }

        public PasswordCopy Clone()
        {
            return (PasswordCopy)MemberwiseClone();
        }
    }
}
