/*
 * Response model that carries two optional child objects, a function version and a result, and
 * hands XML conversion to the DataModelsBase base class. XmlSerialize and XmlDeserialize pass
 * straight through to the base, and XmlDeserialize casts the base's return value to this type.
 * Clone and Equals treat both children alike. Clone calls each non-null child's own Clone. Equals
 * requires both sides to be null, or both to be set and equal by the child's Equals, and it checks
 * FunctionVersion before Result.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtClearUserPropertiesNS
{
    #region AppResExtClearUserProperties

    /// <summary>
    /// App Response(Ex) Clear User Property
    /// </summary>
    public class AppResExtClearUserProperties : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Member definition
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;


        /// <summary>
        /// AppResExtClearUserProperties - Constructor
        /// </summary>
        public AppResExtClearUserProperties()
        {
            // Both children start as null, and Clone relies on this: it assigns only the children
            // that are set on the source, so the rest stay null in the copy.
            this.m_FunctionVersion = null;
            this.m_Result = null;
        }


        /// <summary>
        /// Serialize this DataModels's child Properties by Xml.
        /// </summary>
        /// <returns>xmlstring</returns>
        public string XmlSerialize()
        {
            // Returns the base class's result unchanged; nothing here adds to or filters the
            // content.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize only this DataModels's child Properties by Xml.
        /// </summary>
        /// <param name="s">xmlstring</param>
        /// <returns>Deserialized object</returns>
        public new AppResExtClearUserProperties XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes through as null.
            return (AppResExtClearUserProperties)base.XmlDeserialize(s);
        }


        /// <summary>
        /// Return a clone of self.
        /// </summary>
        /// <returns>This Class Object</returns>
        public AppResExtClearUserProperties Clone()
        {
            AppResExtClearUserProperties objClone = new AppResExtClearUserProperties();
            if (this.m_FunctionVersion != null)
            {
                // Calls the child's own Clone instead of sharing the reference; how deep that copy
                // goes depends on FunctionVersion.
                objClone.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                objClone.Result = this.m_Result.Clone();
            }

            return objClone;
        }

        /// <summary>
        /// Member value matching check
        /// </summary>
        /// <param name="obj">Matching object</param>
        /// <returns>true:Match false:Mismatch</returns>
        public Boolean Equals(AppResExtClearUserProperties obj)
        {
            // The cast to object forces a plain reference comparison with null, whatever ==
            // operators the type hierarchy might declare.
            if ((object)obj == null)
            {
                return false;
            }

            // FunctionVersion
            if (this.m_FunctionVersion == null && obj.FunctionVersion != null)
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion == null)
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                // The argument's child is the receiver here and this instance's value is passed
                // in, so the result follows FunctionVersion's Equals. Two null children skip this
                // test and count as a match.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
            // Result
            if (this.m_Result == null && obj.Result != null)
            {
                return false;
            }
            if (this.m_Result != null && obj.Result == null)
            {
                return false;
            }
            if (this.m_Result != null && obj.Result != null)
            {
                if (!obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
            }

            // Reached only when both children matched by the rules above, for example for two
            // fresh instances whose children are both still null.
            return true;
        }


        /// <summary>
        /// Function version
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }

            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get
            {
                return this.m_Result;
            }

            set
            {
                this.m_Result = value;
            }
        }
    }

    #endregion

}
