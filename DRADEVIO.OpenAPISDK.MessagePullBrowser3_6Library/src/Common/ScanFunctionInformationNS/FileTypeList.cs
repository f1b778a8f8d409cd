/*
 * Holds file type strings, each written as its own FileType XML element, with array copying and
 * order-sensitive comparison.
 */
using System.Linq;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
    public class FileTypeList
    {
        [XmlElement("FileType")]
        public string[] FileType { get; set; }

        public FileTypeList Clone()
        {
            FileTypeList ret = new FileTypeList();
            ret.FileType = (string[])FileType?.Clone();
            return ret;
        }

        public bool Equals(FileTypeList obj)
        {
            // Two null arrays count as equal; otherwise both length and order must match, so the
            // same types in another order differ.
            return obj != null && (FileType == null ? obj.FileType == null : obj.FileType != null && FileType.SequenceEqual(obj.FileType));
        }
    }
}
