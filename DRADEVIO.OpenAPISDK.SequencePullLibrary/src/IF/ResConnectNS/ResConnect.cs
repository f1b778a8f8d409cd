/*
 * Models a connection response with a Result, a Session and a SessionInfoData hashtable, with XML
 * conversion delegated to DataModelsBase. Result and Session are deep-copied through their own
 * Clone methods. The hashtable is marked XmlIgnore, so XmlSerializer leaves it out of XML in both
 * directions, and Clone copies only its reference. Equals compares Result, Session and then
 * SessionInfoData, stopping at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS
{
    /// <summary>
    /// Connection response
    /// </summary>
    public class ResConnect : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResConnect()
        {
            // Result and Session start null, and SessionInfoData defaults to null.
            m_Result = null;
            m_Session = null;
        }

        /// <summary>
        /// Object serialization
        /// </summary>
        /// <returns>Serialized results</returns>
        public String XmlSerialize() {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Object deserialize
        /// </summary>
        /// <returns>Deserialized results</returns>
        public ResConnect XmlDeserialize(String s) {
            // Narrows the base method's result to this type.
            return (ResConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResConnect Clone()
        {
            ResConnect copy = new ResConnect();

            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            // A null Session stays null in the copy.
            if (m_Session != null)
            {
                copy.Session = m_Session.Clone();
            }
            // The copy shares the same Hashtable instance, so adding or removing entries through
            // either object is seen by both.
            copy.SessionInfoData = m_SessionInfoData;
            return copy;
        }

        /// <summary>
        /// This is an overload for this type, not an override of Object.Equals.
        /// </summary>
        public Boolean Equals(ResConnect obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
            {
                return false;
            }
            else if (m_Result != null && obj.Result != null)
            {
                if (obj.Result.Equals(m_Result) == false)
                {
                    return false;
                }
            }
            // Session is compared through its own Equals after the usual null checks.
            if (m_Session == null && obj.Session != null || m_Session != null && obj.Session == null)
            {
                return false;
            }
            else if (m_Session != null && obj.Session != null)
            {
                if (obj.Session.Equals(m_Session) == false)
                {
                    return false;
                }
            }
            // Hashtable does not override Equals, so this is reference equality: a clone matches
            // because it shares the table, but two separately built tables with the same entries
            // do not.
            if (m_SessionInfoData == null && obj.SessionInfoData != null || m_SessionInfoData != null && obj.SessionInfoData == null)
            {
                return false;
            }
            else if (m_SessionInfoData != null && obj.SessionInfoData != null)
            {
                if (obj.SessionInfoData.Equals(m_SessionInfoData) == false)
                {
                    return false;
                }
            }

            return true;
        }

        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session m_Session;
        /// <summary>
        /// Session
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// Keys and values are untyped, and nothing here restricts what they hold.
        /// </summary>
        private Hashtable m_SessionInfoData;
        /// <summary>
        /// SessionInfoData
        /// </summary>
        [XmlIgnore]
        public Hashtable SessionInfoData
        {
            get { return m_SessionInfoData; }
            set { m_SessionInfoData = value; }
        }
    }

}
