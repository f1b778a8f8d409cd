using System;
using System.IO;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.BitmapInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// Parameters of Lib-Func GetData.
    /// </summary>
    public class ResGetData : DataModelsBase
    {
        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Type
        /// </summary>
        private string m_Type;

        /// <summary>
        /// DirectoryList
        /// </summary>
        private DirectoryList m_DirectoryList;

        /// <summary>
        /// PrintObjectData
        /// </summary>
        private PrintObjectData m_PrintObjectData;

        /// <summary>
        /// Message
        /// </summary>
        private Message m_Message;

        /// <summary>
        /// PollingEnd
        /// </summary>
        private string m_PollingEnd;

        /// <summary>
        /// ControlList
        /// </summary>
        private ControlList m_ControlList;

        /// <summary>
        /// State
        /// </summary>
        private State m_State;

        /// <summary>
        /// BitmapInfo
        /// </summary>
        private BitmapInfo m_BitmapInfo;

        /// <summary>
        /// OptionalMessageData
        /// </summary>
        private OptionalMessageData m_OptionalMessageData;

        /// <summary>
        /// DisplayControl
        /// </summary>
        private DisplayControl m_DisplayControl;

        /// <summary>
        /// ReturnScreen
        /// </summary>
        private ReturnScreen m_ReturnScreen;

        /// <summary>
        /// FileName
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// Signed form of form data.
        /// </summary>
        private string m_theSignedForm;

        /// <summary>
        /// FileStream
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResGetData()
        {
            // Every field starts null, including Type, PollingEnd, FileName, theSignedForm and
            // FileStream, which are not assigned here. Clone, Equals and callers must all allow
            // any field to be absent.
            this.m_Result = null;
            this.m_DirectoryList = null;
            this.m_PrintObjectData = null;
            this.m_Message = null;
            this.m_ControlList = null;
            this.m_BitmapInfo = null;
            this.m_State = null;
            this.m_OptionalMessageData = null;
            this.m_DisplayControl = null;
            this.m_ReturnScreen = null;
        } // end ResGetData constructor

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>string</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase. FileStream carries XmlIgnore, so XmlSerializer never
            // writes it into the text.
            return base.XmlSerialize();
        } // end XmlSerialize

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>ResGetData</returns>
        public ResGetData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result from the base comes back as null.
            return (ResGetData)base.XmlDeserialize(s);
        } // end XmlDeserialize

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ResGetData</returns>
        public ResGetData Clone()
        {
            // Builds a new instance field by field. Each nested object is replaced by whatever its
            // own Clone returns, so how deep the copy goes below that level is up to each nested
            // type.
            ResGetData theResGetData = new ResGetData();

            // A null nested object is skipped rather than cloned. The copy keeps the null its
            // constructor set, so absence survives cloning. The same rule holds for every nested
            // field below.
            if (this.m_Result != null)
            {
                theResGetData.Result = this.m_Result.Clone();
            } // end if

            // Strings are immutable, so sharing the reference is enough. The same goes for
            // PollingEnd, FileName and theSignedForm below.
            theResGetData.Type = this.m_Type;

            if (this.m_DirectoryList != null)
            {
                theResGetData.DirectoryList = this.m_DirectoryList.Clone();
            } // end if

            if (this.m_PrintObjectData != null)
            {
                theResGetData.PrintObjectData = this.m_PrintObjectData.Clone();
            } // end if

            if (this.m_Message != null)
            {
                theResGetData.Message = this.m_Message.Clone();
            } // end if

            theResGetData.PollingEnd = this.m_PollingEnd;

            if (this.m_ControlList != null)
            {
                theResGetData.ControlList = this.m_ControlList.Clone();
            } // end if

            if (this.m_State != null)
            {
                theResGetData.State = this.m_State.Clone();
            } // end if

            if (this.m_BitmapInfo != null)
            {
                theResGetData.BitmapInfo = this.m_BitmapInfo.Clone();
            } // end if

            if (this.m_OptionalMessageData != null)
            {
                theResGetData.OptionalMessageData = this.m_OptionalMessageData.Clone();
            } // end if

            if (this.m_DisplayControl != null)
            {
                theResGetData.DisplayControl = this.m_DisplayControl.Clone();
            } // end if

            if (this.m_ReturnScreen != null)
            {
                theResGetData.ReturnScreen = this.m_ReturnScreen.Clone();
            } // end if

            theResGetData.FileName = this.m_FileName;

            theResGetData.theSignedForm = this.m_theSignedForm;

            // The stream is shared, not copied. Both objects point at one Stream, so reading,
            // seeking or disposing it through either one affects the other, including its
            // position.
            theResGetData.FileStream = this.m_FileStream;

            return theResGetData;
        } // end Clone

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ResGetData</param>
        /// <returns>Whether or not they are equal(true: equal/false: not equal)</returns>
        public bool Equals(ResGetData obj)
        {
            // This overload is chosen only when the argument is typed as ResGetData. A call with
            // an object-typed argument binds to Equals(object) instead. For each field, null on
            // both sides counts as equal and null on one side as unequal; otherwise the field's
            // own Equals decides. The first mismatch returns false.
            if (obj != null)
            {
                if ((this.m_Result == null && obj.Result != null) ||
                     (this.m_Result != null && obj.Result == null))
                {
                    return false;
                } // end if

                if (this.m_Result != null && obj.Result != null)
                {
                    // Comparison runs from obj's side, calling obj's field's Equals with this
                    // object's field as the argument. Every field below uses the same order.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_Type == null && obj.Type != null) ||
                     (this.m_Type != null && obj.Type == null))
                {
                    return false;
                } // end if

                if (this.m_Type != null && obj.Type != null)
                {
                    // String.Equals(string) is ordinal and case-sensitive, so "x" and "X" differ.
                    // This holds for every string field here.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_DirectoryList == null && obj.DirectoryList != null) ||
                     (this.m_DirectoryList != null && obj.DirectoryList == null))
                {
                    return false;
                } // end if

                if (this.m_DirectoryList != null && obj.DirectoryList != null)
                {
                    if (!obj.DirectoryList.Equals(this.m_DirectoryList))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_PrintObjectData == null && obj.PrintObjectData != null) ||
                     (this.m_PrintObjectData != null && obj.PrintObjectData == null))
                {
                    return false;
                } // end if

                if (this.m_PrintObjectData != null && obj.PrintObjectData != null)
                {
                    if (!obj.PrintObjectData.Equals(this.m_PrintObjectData))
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

                if ((this.m_PollingEnd == null && obj.PollingEnd != null) ||
                     (this.m_PollingEnd != null && obj.PollingEnd == null))
                {
                    return false;
                } // end if

                if (this.m_PollingEnd != null && obj.PollingEnd != null)
                {
                    if (!obj.PollingEnd.Equals(this.m_PollingEnd))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_ControlList == null && obj.ControlList != null) ||
                     (this.m_ControlList != null && obj.ControlList == null))
                {
                    return false;
                } // end if

                if (this.m_ControlList != null && obj.ControlList != null)
                {
                    if (!obj.ControlList.Equals(this.m_ControlList))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_State == null && obj.State != null) ||
                     (this.m_State != null && obj.State == null))
                {
                    return false;
                } // end if

                if (this.m_State != null && obj.State != null)
                {
                    if (!obj.State.Equals(this.m_State))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_BitmapInfo == null && obj.BitmapInfo != null) ||
                     (this.m_BitmapInfo != null && obj.BitmapInfo == null))
                {
                    return false;
                } // end if

                if (this.m_BitmapInfo != null && obj.BitmapInfo != null)
                {
                    if (!obj.BitmapInfo.Equals(this.m_BitmapInfo))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_OptionalMessageData == null && obj.OptionalMessageData != null) ||
                     (this.m_OptionalMessageData != null && obj.OptionalMessageData == null))
                {
                    return false;
                } // end if

                if (this.m_OptionalMessageData != null && obj.OptionalMessageData != null)
                {
                    if (!obj.OptionalMessageData.Equals(this.m_OptionalMessageData))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_DisplayControl == null && obj.DisplayControl != null) ||
                     (this.m_DisplayControl != null && obj.DisplayControl == null))
                {
                    return false;
                } // end if

                if (this.m_DisplayControl != null && obj.DisplayControl != null)
                {
                    if (!obj.DisplayControl.Equals(this.m_DisplayControl))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_ReturnScreen == null && obj.ReturnScreen != null) ||
                     (this.m_ReturnScreen != null && obj.ReturnScreen == null))
                {
                    return false;
                } // end if

                if (this.m_ReturnScreen != null && obj.ReturnScreen != null)
                {
                    if (!obj.ReturnScreen.Equals(this.m_ReturnScreen))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_FileName == null && obj.FileName != null) ||
                     (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                } // end if

                if (this.m_FileName != null && obj.FileName != null)
                {
                    if (!obj.FileName.Equals(this.m_FileName))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_theSignedForm == null && obj.theSignedForm != null) ||
                     (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                } // end if

                if (this.m_theSignedForm != null && obj.theSignedForm != null)
                {
                    if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                    {
                        return false;
                    } // end if
                } // end if

                if ((this.m_FileStream == null && obj.FileStream != null) ||
                     (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                } // end if

                if (this.m_FileStream != null && obj.FileStream != null)
                {
                    // For the framework's stream classes this is reference identity. Two different
                    // streams holding the same bytes compare unequal, while a Clone, which shares
                    // the stream, compares equal on this field.
                    if (!obj.FileStream.Equals(this.m_FileStream))
                    {
                        return false;
                    } // end if
                } // end if
            } // end if
            else
            {
                // A null argument never equals an existing instance.
                return false;
            } // end else

            // Reached only when obj is non-null and all fifteen fields matched.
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
        /// Type
        /// </summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            } // end Get
            set
            {
                this.m_Type = value;
            } // end Set
        } // end Type

        /// <summary>
        /// DirectoryList
        /// </summary>
        public DirectoryList DirectoryList
        {
            get
            {
                return this.m_DirectoryList;
            } // end Get
            set
            {
                this.m_DirectoryList = value;
            } // end Set
        } // end DirectoryList

        /// <summary>
        /// PrintObjectData
        /// </summary>
        public PrintObjectData PrintObjectData
        {
            get
            {
                return this.m_PrintObjectData;
            } // end Get
            set
            {
                this.m_PrintObjectData = value;
            } // end Set
        } // end PrintObjectData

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

        /// <summary>
        /// PollingEnd
        /// </summary>
        public string PollingEnd
        {
            get
            {
                return this.m_PollingEnd;
            } // end Get
            set
            {
                this.m_PollingEnd = value;
            } // end Set
        } // end PollingEnd

        /// <summary>
        /// ControlList
        /// </summary>
        public ControlList ControlList
        {
            get
            {
                return this.m_ControlList;
            } // end Get
            set
            {
                this.m_ControlList = value;
            } // end Set
        } // end ControlList

        /// <summary>
        /// State
        /// </summary>
        public State State
        {
            get
            {
                return this.m_State;
            } // end Get
            set
            {
                this.m_State = value;
            } // end Set
        } // end State

        /// <summary>
        /// BitmapInfo
        /// </summary>
        public BitmapInfo BitmapInfo
        {
            get
            {
                return this.m_BitmapInfo;
            } // end Get
            set
            {
                this.m_BitmapInfo = value;
            } // end Set
        } // end BitmapInfo

        /// <summary>
        /// OptionalMessageData
        /// </summary>
        public OptionalMessageData OptionalMessageData
        {
            get
            {
                return this.m_OptionalMessageData;
            } // end Get
            set
            {
                this.m_OptionalMessageData = value;
            } // end Set
        } // end OptionalMessageData

        /// <summary>
        /// DisplayControl
        /// </summary>
        public DisplayControl DisplayControl
        {
            get
            {
                return this.m_DisplayControl;
            } // end Get
            set
            {
                this.m_DisplayControl = value;
            } // end Set
        } // end DisplayControl

        /// <summary>
        /// ReturnScreen
        /// </summary>
        public ReturnScreen ReturnScreen
        {
            get
            {
                return this.m_ReturnScreen;
            } // end Get
            set
            {
                this.m_ReturnScreen = value;
            } // end Set
        } // end ReturnScreen

        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get
            {
                return this.m_FileName;
            } // end Get
            set
            {
                this.m_FileName = value;
            } // end Set
        } // end FileName

        /// <summary>
        /// Signed form of form data.
        /// </summary>
        public string theSignedForm
        {
            get
            {
                return this.m_theSignedForm;
            } // end Get
            set
            {
                this.m_theSignedForm = value;
            } // end Set
        } // end theSignedForm

        /// <summary>
        /// FileStream
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            get
            {
                // XmlSerializer skips this property because of XmlIgnore. The stream never appears
                // in the XML, and an object built by XmlSerializer has FileStream null.
                return this.m_FileStream;
            } // end Get
            // The caller's stream is stored as given, without copying. Nothing in this class
            // disposes it, so whoever opened it still has to close it.
            set
            {
                this.m_FileStream = value;
            } // end Set
        } // end FileStream
    } // end ResGetData
} // end DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
