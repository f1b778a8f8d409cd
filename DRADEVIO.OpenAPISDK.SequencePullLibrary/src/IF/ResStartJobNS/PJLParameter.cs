using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
{
    /// <summary>
    /// PJLParameter
    /// </summary>
    public class PJLParameter
    {
        /// <summary>
        /// PJLStream
        /// </summary>
        private Stream m_PJLStream;

        /// <summary>
        /// AppNode
        /// </summary>
        private string m_AppNode;

        /// <summary>
        /// FileName
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// PrintFileTypes
        /// </summary>
        private PrintFileTypes m_PrintFileTypes;

        /// <summary>
        /// AnyParameterList
        /// </summary>
        private int[] m_AnyParameterList;

        /// <summary>
        /// Constructor
        /// </summary>
        public PJLParameter()
        {
            this.m_PJLStream = null;
            // Text fields default to empty rather than null, and the file type defaults to
            // Undefine, so an instance built with no arguments never returns null from AppNode or
            // FileName.
            this.m_AppNode = string.Empty;
            this.m_FileName = string.Empty;
            this.m_PrintFileTypes = PrintFileTypes.Undefine;
            this.m_AnyParameterList = null;
        } // end PJLParameter constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pjlStream">pjlStream</param>
        /// <param name="appNode">appNode</param>
        /// <param name="fileName">fileName</param>
        /// <param name="printFileType">printFileType</param>
        /// <param name="anyParameterList">anyParameterList</param>
        public PJLParameter(Stream pjlStream, string appNode, string fileName, PrintFileTypes printFileType, int[] anyParameterList) :
            this()
        {
            // Chaining to this() applies the defaults first, but every field is then overwritten.
            // A null argument therefore stays null: passing null for appNode leaves AppNode null,
            // not empty.
            this.m_PJLStream = pjlStream;
            this.m_AppNode = appNode;
            this.m_FileName = fileName;
            this.m_PrintFileTypes = printFileType;
            // The stream and the array are stored by reference. Later changes the caller makes to
            // the array's elements show through here. This class never disposes the stream.
            this.m_AnyParameterList = anyParameterList;
        } // end PJLParameter constructor

        /// <summary>
        /// PJLStream
        /// </summary>
        public Stream PJLStream
        {
            get
            {
                return this.m_PJLStream;
            } // end Get
            set
            {
                this.m_PJLStream = value;
            } // end Set
        } // end PJLStream

        /// <summary>
        /// AppNode
        /// </summary>
        public string AppNode
        {
            get
            {
                return this.m_AppNode;
            } //end Get
            set
            {
                this.m_AppNode = value;
            } // end Set
        } // end AppNode

        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get
            {
                return this.m_FileName;
            } // end Get
            set
            {
                this.m_FileName = value;
            } // end Set
        } // end FileName

        /// <summary>
        /// PrintFileTypes
        /// </summary>
        public PrintFileTypes PrintFileTypes
        {
            get
            {
                return this.m_PrintFileTypes;
            } // end Get
            set
            {
                this.m_PrintFileTypes = value;
            } // end Set
        } // end PrintFileTypes

        /// <summary>
        /// AnyParameterList
        /// </summary>
        public int[] AnyParameterList
        {
            get
            {
                return this.m_AnyParameterList;
            } // end Get
            set
            {
                this.m_AnyParameterList = value;
            } // end Set
        } // end AnyParameterList
    } // end PJLParameter
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
