using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS
{
    /// <summary>
    /// Parameters of Lib-Func NotifyScreenData.
    /// </summary>
    public class ResNotifyScreenData : DataModelsBase
    {
        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResNotifyScreenData()
        {
            // Result is the only field and starts null. Clone and Equals treat a null Result as
            // absent.
            this.m_Result = null;
        } // end ResNotifyScreenData constructor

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
        /// <returns>ResNotifyScreenData</returns>
        public ResNotifyScreenData XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResNotifyScreenData)base.XmlDeserialize(s);
        } // end XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResNotifyScreenData</returns>
        public ResNotifyScreenData Clone()
        {
            // Result is duplicated through its own Clone. When it is null, Clone is not called and
            // the copy keeps null.
            ResNotifyScreenData theResNotifyScreenData = new ResNotifyScreenData();

            if (this.m_Result != null)
            {
                theResNotifyScreenData.Result = this.m_Result.Clone();
            } // end if

            return theResNotifyScreenData;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResNotifyScreenData</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResNotifyScreenData obj)
        {
            // A null argument gives false. Two null Results are equal and one null is unequal;
            // otherwise Result's own Equals decides. The overload runs only for an argument typed
            // as ResNotifyScreenData.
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
    } // end ResNotifyScreenData
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS
