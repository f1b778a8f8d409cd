/*
 * Describes a directory entry by its Name, ID and Icon.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS
{
    /// <summary>
    /// Directory
    /// </summary>
    public class Directory
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public IF.Common.IconNS.Icon Icon { get; set; }

        /// <summary>
        /// Makes a shallow copy; the Icon object is shared with the original rather than
        /// duplicated.
        /// </summary>
        public Directory Clone()
        {
            return (Directory)MemberwiseClone();
        }
    }
}
