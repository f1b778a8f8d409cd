using System;
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
{
    /// <summary>
    /// PJLData
    /// </summary>
    public class PJLData
    {
        /// <summary>
        /// DriverJobID
        /// </summary>
        private string m_DriverJobID;

        /// <summary>
        /// PJLStream
        /// </summary>
        private Stream m_PJLStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public PJLData()
        {
            // DriverJobID is not assigned here but also starts null.
            this.m_PJLStream = null;
        } // end PJLData constructor

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PJLData</returns>
        public PJLData Clone()
        {
            // Only DriverJobID is carried into the new instance, so its PJLStream stays null.
            PJLData thePJLData = new PJLData();

            if (this.m_DriverJobID != null)
            {
                // String.Clone returns the same instance. This shares the string just as a plain
                // assignment would.
                thePJLData.DriverJobID = (string)this.m_DriverJobID.Clone();
            } // end if

            return thePJLData;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">PJLData</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(PJLData obj)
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

                if (obj.PJLStream != null)
                {
                    // For the framework's stream classes this is reference identity. Two distinct
                    // streams with the same bytes compare unequal.
                    if (!obj.PJLStream.Equals(this.m_PJLStream))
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
            } // end Get
            set
            {
                this.m_DriverJobID = value;
            } // end Set
        } // end DriverJobID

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
    } // end PJLData
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
