using System;
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
{
    /// <summary>
    /// PrintData
    /// </summary>
    public class PrintData
    {
        /// <summary>
        /// DriverJobID
        /// </summary>
        private string m_DriverJobID;

        /// <summary>
        /// PrintStream
        /// </summary>
        private MemoryStream m_PrintStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintData()
        {
            // DriverJobID is not assigned here but also starts null.
            this.m_PrintStream = null;
        } // end PrintData constructor

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PrintData</returns>
        public PrintData Clone()
        {
            // Only DriverJobID is carried into the new instance, so its PrintStream stays null.
            PrintData thePrintData = new PrintData();

            if (this.m_DriverJobID != null)
            {
                // String.Clone returns the same instance. This shares the string just as a plain
                // assignment would.
                thePrintData.DriverJobID = (string)this.m_DriverJobID.Clone();
            } // end if

            return thePrintData;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">PrintData</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(PrintData obj)
        {
            if (obj != null)
            {
                if (obj.DriverJobID != null)
                {
                    if (!obj.DriverJobID.Equals(this.m_DriverJobID))
                    {
                        return false;
                    } // end if
                } // end if

                if (obj.PrintStream != null)
                {
                    // MemoryStream does not override Equals, so this is reference identity. Two
                    // buffers holding the same bytes still compare unequal.
                    if (!obj.PrintStream.Equals(this.m_PrintStream))
                    {
                        return false;
                    } // end if
                } // end if
            } // end if
            else
            {
                return false;
            } // end else

            return true;
        } // end Equals

        /// <summary>
        /// DriverJobID
        /// </summary>
        public string DriverJobID
        {
            get
            {
                return this.m_DriverJobID;
            }  // end Get
            set
            {
                this.m_DriverJobID = value;
            } // end Set
        } // end DriverJobID

        /// <summary>
        /// PrintStream
        /// </summary>
        public MemoryStream PrintStream
        {
            get
            {
                return this.m_PrintStream;
            } // end Get
            set
            {
                this.m_PrintStream = value;
            } // end Set
        } // end PrintStream
    } // end PrintData
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
