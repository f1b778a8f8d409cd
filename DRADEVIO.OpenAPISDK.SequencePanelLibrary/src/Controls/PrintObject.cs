using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Describes one file for printing from the panel, with its path, a format derived from the
    /// path's extension, a color type and an info button.
    /// </summary>
    public class PrintObject: ListControl
    {
        private PrintObjectInfoButton m_InfoButton;
        private string m_FilePath;
        private PrintFileFormat m_FileFormat;
        private ColorType m_ColorType;

        public PrintObject()
            : this("PrintObject","PrintObject",string.Empty)
        {
        }

        /// <summary>
        /// A null filePath leaves the format Undefine; the path is never checked for existence
        /// here, only when GetFileStream opens it.
        /// </summary>
        public PrintObject(string id,string name, string filePath)
            : base(id, name)
        {
            m_ColorType = ColorType.Color;
            m_InfoButton = new PrintObjectInfoButton();
            m_FilePath = filePath;
            m_FileFormat = PrintFileFormat.Undefine;

            if (m_FilePath != null)
            {
                // GetExtension returns the extension with its leading dot, so "C:\a\doc.PDF" gives
                // ".PDF", lowercased to ".pdf".
                string strFileFormat = System.IO.Path.GetExtension(m_FilePath).ToLower();
                if (strFileFormat == null)
                {
                    return;
                }
                // A path with no extension, or one ending in a dot, keeps the format Undefine.
                if (strFileFormat == string.Empty)
                {
                    return;
                }
                // Drops the leading dot so the text can be compared with enum names, e.g. ".pdf"
                // becomes "pdf".
                strFileFormat = strFileFormat.Substring(1).ToLower();
                // Extensions equal to an enum name in lower case match first: pcl, postscript,
                // pclxl, pdf, tiff, jpeg, xps. "undefine" would also match and set Undefine.
                foreach (PrintFileFormat work in Enum.GetValues(typeof(PrintFileFormat)))
                {
                    if (strFileFormat == work.ToString().ToLower())
                    {
                        m_FileFormat = work;
                        return;
                    }
                }

                // Aliases that differ from the enum names; any other extension leaves the format
                // Undefine.
                switch (strFileFormat)
                {
                    case "tif":
                        m_FileFormat = PrintFileFormat.Tiff;
                        break;
                    case "jpg":
                    case "jpe":
                    case "jfif":
                        m_FileFormat = PrintFileFormat.Jpeg;
                        break;
                    case "ps":
                    case "eps":
                        m_FileFormat = PrintFileFormat.PostScript;
                        break;
                    case "pj":
                        m_FileFormat = PrintFileFormat.Pcl;
                        break;
                    case "pjxl":
                        m_FileFormat = PrintFileFormat.Pclxl;
                        break;
                }
            }
        }

        /// <summary>
        /// Get the data of file.
        /// </summary>
        /// <remarks>
        /// This method opens the file (in FileMode.Open mode and 
        /// FileAccess.Read access and FileShare.Read share) 
        /// represented by the path.
        /// And returns FileStream.
        /// </remarks>
        /// <returns>FileStream</returns>
        /// <exception cref="System.Exception">
        /// When you failed to open the stream, an exception is thrown.
        /// </exception>
        /// <exception cref="System.NotSupportedException">
        /// When file path is invalid, 
        /// an exception is thrown.
        /// </exception>
        public System.IO.FileStream GetFileStream()
        {
                // Opens for reading only and lets other readers share the file; the caller owns
                // the stream and must dispose it. A null or missing path throws from the
                // FileStream constructor.
                return new FileStream(
                    m_FilePath,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read);
        }

        /// <summary>
        /// Gets or sets the info button.
        /// </summary>
        public PrintObjectInfoButton InfoButton
        {
            get
            {
                return m_InfoButton;
            }
            set
            {
                m_InfoButton = value;
            }
        }

        /// <summary>
        /// Gets or sets the path of file.
        /// </summary>
        public string FilePath
        {
            get
            {
                return m_FilePath;
            }
            set
            {
                m_FilePath = value;
            }
        }

        
        /// <summary>
        /// Gets or sets the format of file.
        /// </summary>
        public PrintFileFormat FileFormat
        {
            get
            {
                    return m_FileFormat;
            }
            set
            {
                    m_FileFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the color type of file.
        /// </summary>
        public ColorType ColorType
        {
            get
            {
                return m_ColorType;
            }
            set
            {
                m_ColorType = value;
            }
        }
    }

    /// <summary>
    /// This enumeration represents the format of print file.
    /// </summary>
    /// <remarks>
    /// This enumeration is used by the PrintObject class.
    /// </remarks>
    public enum PrintFileFormat
    {
        /// <summary>
        /// Undefined print file format.
        /// </summary>
        Undefine = -1, // PrintFileFormat.Undefine
        /// <summary>
        /// PCL Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "pcl or pj".
        /// </remarks>
        Pcl = 1, // PrintFileFormat.Pcl
        /// <summary>
        /// Postscript Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "ps or eps".
        /// </remarks>
        PostScript = 2, // PrintFileFormat.PostScript
        /// <summary>
        /// PCL-XL Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "pclxl or pjxl".
        /// </remarks>
        Pclxl = 3, // PrintFileFormat.Pclxl
        /// <summary>
        /// PDF Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "pdf".
        /// </remarks>
        Pdf = 4, // PrintFileFormat.Pdf
        /// <summary>
        /// Tiff Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "tif or tiff".
        /// </remarks>
        Tiff = 5, // PrintFileFormat.Tiff
        /// <summary>
        /// Jpeg Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "jpg,jpeg,jpe or jfif".
        /// </remarks>
        Jpeg = 6, // PrintFileFormat.Jpeg
        /// <summary>
        /// XPS Type File.
        /// </summary>
        /// <remarks>
        /// File Extension is "xps".
        /// </remarks>
        Xps = 7, // PrintFileFormat.Xps
    }


    /// <summary>
    /// This enumeration represents color type.
    /// </summary>
    public enum ColorType
    {
        /// <summary>
        /// Color
        /// </summary>
        Color = 1, // ColorType.Color
        /// <summary>
        /// Monochromatic
        /// </summary>
        Mono = 2, // ColorType.Mono
    }
}
