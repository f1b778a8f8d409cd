/*
 * Models an authentication response made of seven nested objects (result, state, user, track,
 * message, user details and the extension parameter list) and one parameter-reset string, on top
 * of the shared data-model base that performs XML conversion. XmlSerialize and XmlDeserialize
 * forward to that base, the latter casting back to this type. Clone and Equals walk the same eight
 * members in the same order. They treat the string as a value and hand each nested object to its
 * own Clone or Equals. A member added to the class must be added to both methods for copies and
 * comparisons to include it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// ユーザー認証情報
    /// </summary>
    public class ResAuthenticate : DataModelsBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResAuthenticate()
        {
            // Every nested member starts at null, which Clone depends on: any member null in the
            // source stays null in the copy because Clone never assigns it. ParameterReset is not
            // listed, but as a string field it is null by default too.
            m_Result = null;
            m_AuthenticationState = null;
            m_User = null;
            m_Track = null;
            m_Message = null;
            m_UserInformation = null;
            m_AnyParameterList = null;

        }

        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>シリアライズ文字列</returns>
        public string XmlSerialize()
        {
	        // The XML text comes entirely from the base class; none of this type's members are
	        // handled here.
	        return base.XmlSerialize();
        }

        /// <summary>
        /// XML逆シリアライズ
        /// </summary>
        /// <param name="s">取得文字列</param>
        /// <returns>クラスオブジェクト</returns>
        public ResAuthenticate XmlDeserialize(string s)
        {
	        // The cast throws InvalidCastException if the base returns another type, and passes
	        // null through unchanged.
	        return (ResAuthenticate) base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public ResAuthenticate Clone()
        {
	        ResAuthenticate obj = new ResAuthenticate();

	        // Each nested member is cloned only when present, because calling Clone on a null
	        // reference would throw NullReferenceException.
	        if(m_Result != null){
		        obj.Result = m_Result.Clone();
	        }

            // ParameterReset is an immutable string, so assigning the same reference is enough for
            // an independent copy.
            obj.ParameterReset = m_ParameterReset;

	        if(m_AuthenticationState != null){
		        obj.AuthenticationState = m_AuthenticationState.Clone();
	        }

	        if(m_User != null){
		        obj.User = m_User.Clone();
	        }

	        if(m_Track != null){
		        obj.Track = m_Track.Clone();
	        }

	        if(m_Message != null){
		        obj.Message = m_Message.Clone();
	        }

	        if(m_UserInformation != null){
		        obj.UserInformation = m_UserInformation.Clone();
	        }

	        // Whatever AnyParameterList.Clone returns becomes the copy's list; how deep that copy
	        // goes is decided by that type.
	        if(m_AnyParameterList != null){
		        obj.AnyParameterList = m_AnyParameterList.Clone();
	        }

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">ResAuthenticateクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(ResAuthenticate obj)
		{
			// A null argument returns false. Members are checked in declaration order and the
			// first difference returns false. For two responses equal except in Message, Result
			// through Track pass and the Message step ends the check.
			if(obj != null){
				// Result
				if((m_Result == null && obj.Result != null)
					|| (m_Result != null && obj.Result == null)){
					return false;
				}
				if(m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result)){
					return false;
				}

				// ParameterReset
				if((m_ParameterReset == null && obj.ParameterReset != null)
					|| (m_ParameterReset != null && obj.ParameterReset == null)){
					return false;
				}
				// As a string, ParameterReset is compared ordinally and case-sensitively, so
				// values differing only in letter case are unequal.
				if(m_ParameterReset != null && obj.ParameterReset != null && !obj.ParameterReset.Equals(m_ParameterReset)){
					return false;
				}

				// AuthenticationState
				if((m_AuthenticationState == null && obj.AuthenticationState != null)
					|| (m_AuthenticationState != null && obj.AuthenticationState == null)){
					return false;
				}
				if(m_AuthenticationState != null && obj.AuthenticationState != null && !obj.AuthenticationState.Equals(m_AuthenticationState)){
					return false;
				}

				// User
				if((m_User == null && obj.User != null)
					|| (m_User != null && obj.User == null)){
					return false;
				}
				if(m_User != null && obj.User != null && !obj.User.Equals(m_User)){
					return false;
				}

				// Track
				if((m_Track == null && obj.Track != null)
					|| (m_Track != null && obj.Track == null)){
					return false;
				}
				if(m_Track != null && obj.Track != null && !obj.Track.Equals(m_Track)){
					return false;
				}

				// Message
				if((m_Message == null && obj.Message != null)
					|| (m_Message != null && obj.Message == null)){
					return false;
				}
				if(m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message)){
					return false;
				}

				// UserInformation
				if((m_UserInformation == null && obj.UserInformation != null)
					|| (m_UserInformation != null && obj.UserInformation == null)){
					return false;
				}
				if(m_UserInformation != null && obj.UserInformation != null && !obj.UserInformation.Equals(m_UserInformation)){
					return false;
				}

				// AnyParameterList
				if((m_AnyParameterList == null && obj.AnyParameterList != null)
					|| (m_AnyParameterList != null && obj.AnyParameterList == null)){
					return false;
				}
				if(m_AnyParameterList != null && obj.AnyParameterList != null && !obj.AnyParameterList.Equals(m_AnyParameterList)){
					return false;
				}

	            // Reaching here means all eight members were null on both sides or equal by their
	            // own Equals.
	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// 操作結果
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result Result
        {
	        get {
		        return m_Result;
	        }
	        // Setters store the given reference without copying, so later changes the caller makes
	        // to a nested object are visible through this response.
	        set {
		        m_Result = value;
	        }
        }

        /// <summary>
        /// パラメータ消去
        /// </summary>
        public string ParameterReset
        {
	        get {
		        return m_ParameterReset;
	        }
	        set {
		        m_ParameterReset = value;
	        }
        }

        /// <summary>
        /// アプリケーション初期化状態
        /// </summary>
        public AuthenticationState AuthenticationState
        {
	        get {
		        return m_AuthenticationState;
	        }
	        set {
		        m_AuthenticationState = value;
	        }
        }

        /// <summary>
        /// ユーザー情報
        /// </summary>
        public User User
        {
	        // User, Track and AuthenticationState are named without a namespace, so they bind to
	        // types reachable from this namespace or its using directives. The other nested
	        // members spell out their full namespaces.
	        get {
		        return m_User;
	        }
	        set {
		        m_User = value;
	        }
        }

        /// <summary>
        /// トラック番号
        /// </summary>
        public Track Track
        {
	        get {
		        return m_Track;
	        }
	        set {
		        m_Track = value;
	        }
        }

        /// <summary>
        /// 表示メッセージ情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS.Message Message
        {
	        get {
		        return m_Message;
	        }
	        set {
		        m_Message = value;
	        }
        }

        /// <summary>
        /// ユーザー詳細情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.UserInformation UserInformation
        {
	        get {
		        return m_UserInformation;
	        }
	        set {
		        m_UserInformation = value;
	        }
        }

        /// <summary>
        /// 拡張パラメータリスト
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList AnyParameterList
        {
	        get {
		        return m_AnyParameterList;
	        }
	        set {
		        m_AnyParameterList = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// 操作結果
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// パラメータ消去
        /// </summary>
        private string m_ParameterReset;

        /// <summary>
        /// アプリケーション初期化状態
        /// </summary>
        private AuthenticationState m_AuthenticationState;

        /// <summary>
        /// ユーザー情報
        /// </summary>
        private User m_User;

        /// <summary>
        /// トラック番号
        /// </summary>
        private Track m_Track;

        /// <summary>
        /// 表示メッセージ情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS.Message m_Message;

        /// <summary>
        /// ユーザー詳細情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.UserInformation m_UserInformation;

        /// <summary>
        /// 拡張パラメータリスト
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList m_AnyParameterList;

        #endregion
    }
}
