using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetJobReceiptStateNS
{
    /// <summary>
    /// Parameters of Lib-Func SetJobReceiptState.
    /// </summary>
    public class ResSetJobReceiptState : DataModelsBase
    {
        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResSetJobReceiptState()
        {
            // Result is the only field and starts null. Clone and Equals both treat a null Result
            // as absent.
            this.m_Result = null;
        } // end ResSetJobReceiptState constructor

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
        /// <returns>ResSetJobReceiptState</returns>
        public ResSetJobReceiptState XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResSetJobReceiptState)base.XmlDeserialize(s);
        } // end XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResSetJobReceiptState</returns>
        public ResSetJobReceiptState Clone()
        {
            // Result is copied through its own Clone. A null Result is left null in the copy, so
            // the copy still compares equal to the source.
            ResSetJobReceiptState theResSetJobReceiptState = new ResSetJobReceiptState();

            if (this.m_Result != null)
            {
                theResSetJobReceiptState.Result = this.m_Result.Clone();
            } // end if

            return theResSetJobReceiptState;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResSetJobReceiptState</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResSetJobReceiptState obj)
        {
            // A null argument gives false. Two null Results count as equal and one null as
            // unequal; otherwise Result's own Equals decides. The overload runs only for an
            // argument typed as ResSetJobReceiptState.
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
    } // end ResSetJobReceiptState
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetJobReceiptStateNS
