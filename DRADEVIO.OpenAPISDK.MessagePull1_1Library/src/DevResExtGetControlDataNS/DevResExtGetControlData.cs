/*
 * Models a response message with three optional parts: function version, result and selection
 * data. Serialization goes through DataModelsBase, and XmlDeserialize casts the base result back
 * to this type. Clone fills each non-null part through that part's own Clone. Equals compares the
 * parts in declaration order, returns at the first difference, and treats two nulls as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SelectionDataNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetControlDataNS 
{
	/// <summary>
	/// DevResExtGetControlDataクラスを実行する場合に必要、<br />
	/// または実行した場合に取得出来る情報をメンバとして保持する構造体です。<para />
	/// XMLで定義されているすべての情報をメンバとして保持するため、<br />
	/// アプリケーションにより使用しないメンバも出てきます。<para />
	/// このクラスを使用して、操作部クエリメッセージを受信します。
	/// </summary>
	public class DevResExtGetControlData : DataModelsBase
    {
        // 要素情報
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Result and SelectionData are written with full namespaces, which fixes them to the
        /// Common types.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS.Result m_Result;
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SelectionDataNS.SelectionData m_SelectionData;

		/// <summary>
		/// クラスを初期化します。
		/// </summary>
		public DevResExtGetControlData()
        {
            // Every part starts null, so a fresh response has no result until one is assigned or
            // deserialized.
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_SelectionData = null;
        }

		/// <summary>
		/// XML形式にシリアライズされた文字列を返します。
		/// </summary>
		/// <returns>XML形式にシリアライズ化された文字列を返します。</returns>
		public string XmlSerialize()
        {
            // Delegates to DataModelsBase without adding anything.
            return base.XmlSerialize();
        }

		/// <summary>
		/// XML形式にデシリアライズされたオブジェクトを返します。
		/// </summary>
		/// <param name="s">シリアライズされた文字列を指定します。</param>
		/// <returns>XML形式にシリアライズ化されたオブジェクを返します。</returns>
		public new DevResExtGetControlData XmlDeserialize(string s)
        {
            // An object of another type from the base throws InvalidCastException at this cast. A
            // null result passes through unchanged.
            return (DevResExtGetControlData)base.XmlDeserialize(s);
        }


		/// <summary>
		/// インスタンスを複製します。
		/// </summary>
		/// <returns>複製されたインスタンスを返します。</returns>
		public DevResExtGetControlData Clone()
        {
            // Null parts are skipped, so they remain null in the new instance.
            DevResExtGetControlData rtn_value = new DevResExtGetControlData();
            // FunctionVersionをチェック
            if (this.m_FunctionVersion != null)
            {
                rtn_value.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            // Resultをチェック
            if (this.m_Result != null)
            {
                rtn_value.Result = this.m_Result.Clone();
            }
            // SelectionDataをチェック
            if (this.m_SelectionData != null)
            {
                rtn_value.SelectionData = this.m_SelectionData.Clone();
            }
            return rtn_value;
        }

		/// <summary>
		/// オブジェクトの等価性を確認します。
		/// </summary>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較対象の値が等しい場合trueを、それ以外はfalseを返します。</returns>
		public bool Equals(DevResExtGetControlData obj)
        {
            // The object cast keeps the null test a reference check. A null argument returns
            // false.
            if ((object)obj != null)
            {
                // FunctionVersionをチェック
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    // Exactly one side has a FunctionVersion, so the messages differ.
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                // Resultをチェック
                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                // Nested equality is decided by Result's own Equals, called on the other message's
                // part.
                if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                // SelectionDataをチェック
                if (this.m_SelectionData == null && obj.SelectionData != null ||
                    this.m_SelectionData != null && obj.SelectionData == null)
                {
                    return false;
                }
                if (this.m_SelectionData != null && obj.SelectionData != null && !obj.SelectionData.Equals(this.m_SelectionData))
                {
                    return false;
                }
                // All three parts matched or were null on both sides.
                return true;
            }
            return false;
        }

		/// <summary>
		/// デバイスの（SDKの）関数レベルを取得または設定します。
		/// </summary>
		public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

		/// <summary>
		/// 結果を取得または設定します。
		/// </summary>
		public Result Result
        {
            get { return this.m_Result; }
            // The setter keeps the caller's Result reference rather than a copy.
            set { this.m_Result = value; }
        }

		/// <summary>
		/// 選択データを取得または設定します。
		/// </summary>
		public SelectionData SelectionData
        {
            get { return this.m_SelectionData; }
            set { this.m_SelectionData = value; }
        }
    }
}
