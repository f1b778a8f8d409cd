/*
 * Data holder for four string fields (Name, ID, Node, No) with a field-by-field Clone and a value
 * Equals. Strings are immutable, so copying the references in Clone yields an independent
 * instance. Equals treats two nulls as equal and a null against a non-null as different, and
 * otherwise uses string equality, which is ordinal and case-sensitive.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS
{
	/// <summary>
	/// ApplicationRegistrationタグを管理するクラス
	/// </summary>
	public class ApplicationRegistration
	{
		string m_Name;

		string m_ID;

		string m_Node;

		string m_No;
		/// <summary>
		/// ApplicationRegistration情報を初期化します
		/// </summary>
		public ApplicationRegistration()
		{
		}

		/// <summary>
		/// ApplicationRegistration情報を複製します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public ApplicationRegistration Clone()
		{
			// Every field is copied, including nulls, so a clone of a new instance has all four
			// fields null.
			ApplicationRegistration cloneTarget = new ApplicationRegistration();

			cloneTarget.Name = this.m_Name;
			cloneTarget.ID = this.m_ID;
			cloneTarget.Node = this.m_Node;
			cloneTarget.No = this.m_No;

			return cloneTarget;
		}

		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument returns false. The fields are tested in the order Name, ID, Node,
			// No, and the first difference returns false; for example Name "A" against "a" differs
			// because the comparison is case-sensitive.
			if (obj != null)
			{
				if ((this.m_Name == null && obj.Name != null)
					|| (this.m_Name != null && obj.Name == null))
					return false;
				if (this.m_Name != null && obj.Name != null)
					if (!obj.Name.Equals(this.m_Name))
						return false;

				if ((this.m_ID == null && obj.ID != null)
					|| (this.m_ID != null && obj.ID == null))
					return false;
				if (this.m_ID != null && obj.ID != null)
					if (!obj.ID.Equals(this.m_ID))
						return false;

				if ((this.m_Node == null && obj.Node != null)
					|| (this.m_Node != null && obj.Node == null))
					return false;
				if (this.m_Node != null && obj.Node != null)
					if (!obj.Node.Equals(this.m_Node))
						return false;

				if ((this.m_No == null && obj.No != null)
					|| (this.m_No != null && obj.No == null))
					return false;
				if (this.m_No != null && obj.No != null)
					if (!obj.No.Equals(this.m_No))
						return false;
			}
			else
				return false;

			// Reached only when all four fields matched.
			return true;
		}

		/// <summary>
		/// アプリケーション登録ウィンドウ名称(Node若しくは、AppName)を取得又は設定します。
		/// </summary>
		public string Name
		{
			get
			{

				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		/// <summary>
		/// ウィンドウに登録したアプリケーションを特定するためのIDを取得または設定します。
		/// </summary>
		public string ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		/// <summary>
		/// ネットワークレスポンス受信アプリケーションを特定するための名称を取得または設定します。（web-iで使用するタグ）
		/// </summary>
		public string Node
		{
			get
			{
				return this.m_Node;
			}
			set
			{
				this.m_Node = value;
			}
		}

		/// <summary>
		/// 時分秒を36進数で表現した文字列。web-iで使用するタグ
		/// </summary>
		public string No
		{
			get
			{
				return this.m_No;
			}
			set
			{
				this.m_No = value;
			}
		}
	}
}
