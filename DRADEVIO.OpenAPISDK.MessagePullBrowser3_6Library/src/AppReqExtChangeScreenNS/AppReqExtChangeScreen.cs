/*
 * Holds the data of one AppReqExtChangeScreen message as seven optional parts, six child objects
 * and a URL string, and adds XML conversion, deep copying and value comparison on top of
 * DataModelsBase. XmlSerialize and XmlDeserialize hand the work to the base class. Clone builds a
 * new instance part by part through each child's own Clone, and Equals walks the same parts in the
 * same order, relying on each child's Equals. A part left null stands for an absent element: Clone
 * keeps it null and Equals treats two nulls as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    public class AppReqExtChangeScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS.Session m_Session;
        private Screen m_Screen;
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS.PrintSetting m_PrintSetting;
        /// <summary>
        /// The only part held as a plain string. It is not set in the constructor but starts as
        /// null like any reference field, and Clone shares it rather than copying it, which is
        /// enough because strings cannot be changed in place.
        /// </summary>
        private string m_URL;
        private OptionalMessageInfo m_OptionalMessageInfo;
        /// <summary>
        /// Every child object starts as null, so a new instance has no elements until the
        /// properties are set.
        /// </summary>
        public AppReqExtChangeScreen()
        {
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_Session = null;
            m_Screen = null;
            m_PrintSetting = null;
            m_OptionalMessageInfo = null;
        }
        /// <summary>
        /// Returns the base implementation's text unchanged.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        public AppReqExtChangeScreen XmlDeserialize(string s)
        {
            // The cast throws an InvalidCastException if the base returns an object of another
            // type; a null result passes through as null.
            return (AppReqExtChangeScreen)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Builds a deep copy. Each non-null child is copied through its own Clone, so changes to
        /// the copy's children do not reach this instance, while null children stay null from the
        /// constructor.
        /// </summary>
        public AppReqExtChangeScreen Clone()
        {
            AppReqExtChangeScreen retobj = new AppReqExtChangeScreen();
            if (m_FunctionVersion != null) { retobj.FunctionVersion = m_FunctionVersion.Clone(); }
            if (m_ApplicationRegistration != null) { retobj.ApplicationRegistration = m_ApplicationRegistration.Clone(); }
            if (m_Session != null) { retobj.Session = m_Session.Clone(); }
            if (m_Screen != null) { retobj.Screen = m_Screen.Clone(); }
            if (m_PrintSetting != null) { retobj.PrintSetting = m_PrintSetting.Clone(); }
            retobj.URL = m_URL ;
            if (m_OptionalMessageInfo != null) { retobj.OptionalMessageInfo = m_OptionalMessageInfo.Clone(); }
            return retobj;
        }
        /// <summary>
        /// Compares part by part and returns false at the first difference. For example, if this
        /// instance has a Screen and obj has none, the Screen check returns false before
        /// PrintSetting, URL and OptionalMessageInfo are looked at. A null argument gives false.
        /// This overloads Equals for this type rather than overriding object.Equals.
        /// </summary>
        public bool Equals(AppReqExtChangeScreen obj)
        {
            if (obj != null)
            {
                // The first check of each pair rejects a null on exactly one side. The second runs
                // Equals only when both sides are set, so two nulls count as equal.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null)) { return false; }
                if (m_FunctionVersion != null && obj.FunctionVersion != null && obj.FunctionVersion.Equals(m_FunctionVersion) == false) { return false; }
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false) { return false; }
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null)) { return false; }
                if (m_Session != null && obj.Session != null && obj.Session.Equals(m_Session) == false) { return false; }
                if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null)) { return false; }
                if (m_Screen != null && obj.Screen != null && obj.Screen.Equals(m_Screen) == false) { return false; }
                if ((m_PrintSetting == null && obj.PrintSetting != null) || (m_PrintSetting != null && obj.PrintSetting == null)) { return false; }
                if (m_PrintSetting != null && obj.PrintSetting != null && obj.PrintSetting.Equals(m_PrintSetting) == false) { return false; }
                if ((m_URL == null && obj.URL != null) || (m_URL != null && obj.URL == null)) { return false; }
                // String.Equals compares ordinally, so URLs that differ only in letter case, such
                // as "a" and "A", are unequal.
                if (m_URL != null && obj.URL != null && obj.URL.Equals(m_URL) == false) { return false; }
                if ((m_OptionalMessageInfo == null && obj.OptionalMessageInfo != null) || (m_OptionalMessageInfo != null && obj.OptionalMessageInfo == null)) { return false; }
                if (m_OptionalMessageInfo != null && obj.OptionalMessageInfo != null && obj.OptionalMessageInfo.Equals(m_OptionalMessageInfo) == false) { return false; }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// FunctionVersion要素
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            // Stores the reference as given, without copying, so later changes to the passed
            // object show through this instance; assign a Clone for an independent copy. The other
            // setters work the same way.
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// ApplicationRegistration要素
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        /// <summary>
        /// Session要素
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS.Session Session
        {
            get
            {
                return m_Session;
            }
            set
            {
                m_Session = value;
            }
        }
        /// <summary>
        /// Screen要素
        /// </summary>
        public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            set
            {
                m_Screen = value;
            }
        }
        /// <summary>
        /// PrintSetting要素
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS.PrintSetting PrintSetting
        {
            get
            {
                return m_PrintSetting;
            }
            set
            {
                m_PrintSetting = value;
            }
        }
        /// <summary>
        /// URL要素
        /// </summary>
        public string URL
        {
            get
            {
                return m_URL;
            }
            set
            {
                m_URL = value;
            }
        }
        /// <summary>
        /// OptionalMessageInfo要素
        /// </summary>
        public OptionalMessageInfo OptionalMessageInfo
        {
            get
            {
                return m_OptionalMessageInfo;
            }
            set
            {
                m_OptionalMessageInfo = value;
            }
        }
    }

}
