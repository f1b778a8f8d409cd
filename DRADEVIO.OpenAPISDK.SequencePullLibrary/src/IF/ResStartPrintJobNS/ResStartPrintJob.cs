using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartPrintJobNS
{
    /// <summary>
    /// Parameters of Lib-Func StartPrintJob.
    /// </summary>
    public class ResStartPrintJob : DataModelsBase
    {
        /// <summary>
        /// Function Version
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResStartPrintJob()
        {
            // Both fields start null, and Clone and Equals treat a null field as absent.
            this.m_FunctionVersion = null;
            this.m_Result = null;
        } // end ResStartPrintJob constructor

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
        /// <returns>ResStartPrintJob</returns>
        public ResStartPrintJob XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResStartPrintJob)base.XmlDeserialize(s);
        } // end XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResStartPrintJob</returns>
        public ResStartPrintJob Clone()
        {
            // FunctionVersion and Result are each copied through their own Clone. A null one is
            // left null in the copy, so the copy compares equal to the source under the rules of
            // Equals below.
            ResStartPrintJob theResStartPrintJob = new ResStartPrintJob();

            if (this.m_FunctionVersion != null)
            {
                theResStartPrintJob.FunctionVersion = this.m_FunctionVersion.Clone();
            } // end if

            if (this.m_Result != null)
            {
                theResStartPrintJob.Result = this.m_Result.Clone();
            } // end  if

            return theResStartPrintJob;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResStartPrintJob</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResStartPrintJob obj)
        {
            // A null argument gives false. FunctionVersion is compared before Result, and the
            // first mismatch returns false. For each field, both null is equal and one null is
            // unequal; otherwise that field's own Equals decides. The overload runs only when the
            // argument is typed as ResStartPrintJob.
            if (obj != null)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                     (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                } // end if

                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    } // end if
                } // end if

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
            } // end if
            else
            {
                return false;
            } // end else
            // Reached only when obj is non-null and both fields matched.
            return true;
        } // end Equals

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            } // end Get
            set
            {
                this.m_FunctionVersion = value;
            } // end Set
        } // end FunctionVersion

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
    } // end ResStartPrintJob
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartPrintJobNS
