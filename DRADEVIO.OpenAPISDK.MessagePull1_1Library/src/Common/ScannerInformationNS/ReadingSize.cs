using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScannerInformationNS 
{
	/// <summary>
	/// ReadingSizeクラスを実行する場合に必要な情報をメンバとして保持する構造体です。
	/// </summary>
	public class ReadingSize
	{

        // 要素情報
        private Max m_Max;
        /// <summary>
        /// Max and Min may each be null independently. Nothing here checks that Min is less than or
        /// equal to Max.
        /// </summary>
        private Min m_Min;

		/// <summary>
		/// ReadingSize構造体を初期化します。
		/// </summary>
		public ReadingSize ()
		{
			m_Max = null;
			m_Min = null;
		}


		//------------------------
		// 公開メソッド
		//------------------------

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
		/// <returns>複製されたインスタンスを返します。</returns>
		public ReadingSize Clone()
		{
			// Max and Min are cloned separately, and absent bounds stay null.
			ReadingSize rtn_value = new ReadingSize();
			// Maxをチェック
			if(this.m_Max != null)
			{
		        rtn_value.Max = this.m_Max.Clone();
			}
			// Minをチェック
			if(this.m_Min != null)
			{
		        rtn_value.Min = this.m_Min.Clone();
			}
			return rtn_value;
        }

        /// <summary>
        /// オブジェクトの等価性を確認します。
        /// </summary>
        /// <param name="obj" type="DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScannerInformationNS.ReadingSize">
        /// <para>
        /// 比較対象のインスタンス
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// 比較結果
        /// </para>
        /// <list type="table">
        /// <item>
        /// <description>true</description>
        /// <description>比較対象の値が等しい場合</description>
        /// </item>
        /// <item>
        /// <description>false</description>
        /// <description>比較対象の値が等しくない場合</description>
        /// </item>
        /// </list>
        /// </returns>
        /// <remarks>
        /// nullを渡した場合は、常にfalseを返す。
        /// </remarks>
		public bool Equals(ReadingSize obj)
		{
			// A null argument gives false. A bound matches when both are null or when its Equals
			// is true.
			if (obj != null)
			{
		        // Maxをチェック
				if((this.m_Max == null && obj.Max != null) || 
					(this.m_Max != null && obj.Max == null))
				{
					return false;
				}
				if(this.m_Max != null && obj.Max != null && !obj.Max.Equals(this.m_Max))
				{
					return false;
				}
		        // Minをチェック
				if((this.m_Min == null && obj.Min != null) || 
					(this.m_Min != null && obj.Min == null))
				{
					return false;
				}
				if(this.m_Min != null && obj.Min != null && !obj.Min.Equals(this.m_Min))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		//------------------------
		// 公開プロパティ
		//------------------------

		/// <summary>
        /// スキャン時 読み取りサイズの最大値を取得または設定します。
		/// </summary>
		public Max Max
		{
			get{return this.m_Max;}
	        set{this.m_Max = value;}
		}

		/// <summary>
        /// スキャン時 読み取りサイズの最小値を取得または設定します。
		/// </summary>
		public Min Min
		{
			get{return this.m_Min;}
	        set{this.m_Min = value;}
		}
	}
}
