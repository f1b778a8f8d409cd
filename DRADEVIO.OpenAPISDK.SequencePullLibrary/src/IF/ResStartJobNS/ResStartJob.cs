using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
{
    /// <summary>
    /// Parameters of Lib-Func StartJob.
    /// </summary>
    public class ResStartJob : DataModelsBase
    {
        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Message
        /// </summary>
        private Message m_Message;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResStartJob()
        {
            // Both fields start null, and Clone and Equals treat a null field as absent.
            this.m_Result = null;
            this.m_Message = null;
        } // end ResStartJob constructor

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>string</returns>
        public String XmlSerialize()
        {
            // Delegates the conversion to XML text to DataModelsBase.
            return base.XmlSerialize();
        } // end XmlSerialize

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>ResStartJob</returns>
        public ResStartJob XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResStartJob)base.XmlDeserialize(s);
        } // end  XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResStartJob</returns>
        public ResStartJob Clone()
        {
            // Result and Message are each copied through their own Clone. A null one stays null in
            // the copy rather than being cloned.
            ResStartJob theResStartJob = new ResStartJob();

            if (this.m_Result != null)
            {
                theResStartJob.Result = this.m_Result.Clone();
            } // end if

            if (this.m_Message != null)
            {
                theResStartJob.Message = this.m_Message.Clone();
            } // end if

            return theResStartJob;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResStartJob</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResStartJob obj)
        {
            // A null argument gives false. Result is compared before Message, and the first
            // mismatch returns false. For each field, both null is equal and one null is unequal;
            // otherwise that field's own Equals decides. The overload runs only for an argument
            // typed as ResStartJob.
            if (obj != null)
            {
                if ((this.m_Result == null && obj.Result != null) ||
                     (this.m_Result != null && obj.Result == null))
                {
                    return false;
                } // end if

                if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_Message == null && obj.Message != null) ||
                     (this.m_Message != null && obj.Message == null))
                {
                    return false;
                } // end if

                if (this.m_Message != null && obj.Message != null)
                {
                    if (!obj.Message.Equals(this.m_Message))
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
        /// Result
        /// </summary>
        public Result Result
        {
            get
            {
                return this.m_Result;
            } // end Get
            set
            {
                this.m_Result = value;
            } // end Set
        } // end Result

        /// <summary>
        /// Message
        /// </summary>
        public Message Message
        {
            get
            {
                return this.m_Message;
            } // end Get
            set
            {
                this.m_Message = value;
            } // end Set
        } // end Message
    } // end ResStartJob
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS
