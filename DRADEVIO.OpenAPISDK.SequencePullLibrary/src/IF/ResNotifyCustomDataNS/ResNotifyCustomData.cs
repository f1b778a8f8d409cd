using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS
{
    /// <summary>
    /// Parameters of Lib-Func NotifyCustomData.
    /// </summary>
    public class ResNotifyCustomData : DataModelsBase
    {
        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResNotifyCustomData()
        {
            // The only field starts null. Clone and Equals both treat a null Result as absent.
            this.m_Result = null;
        } // end ResNotifyCustomData constructor

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>string</returns>
        public String XmlSerialize()
        {
            // Delegates the conversion to XML text to DataModelsBase.
            return base.XmlSerialize();
        } // end  XmlSerialize

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>ResNotifyCustomData</returns>
        public ResNotifyCustomData XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResNotifyCustomData)base.XmlDeserialize(s);
        } // end XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResNotifyCustomData</returns>
        public ResNotifyCustomData Clone()
        {
            // Result is copied through its own Clone. A null Result stays null in the copy rather
            // than being cloned.
            ResNotifyCustomData theResNotifyCustomData = new ResNotifyCustomData();

            if (this.m_Result != null)
            {
                theResNotifyCustomData.Result = this.m_Result.Clone();
            } // end if

            return theResNotifyCustomData;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResNotifyCustomData</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResNotifyCustomData obj)
        {
            // A null argument gives false. Both Results null counts as equal and one null as
            // unequal; otherwise Result's own Equals decides. The overload runs only when the
            // argument is typed as ResNotifyCustomData.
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
    } // end ResNotifyCustomData
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS
