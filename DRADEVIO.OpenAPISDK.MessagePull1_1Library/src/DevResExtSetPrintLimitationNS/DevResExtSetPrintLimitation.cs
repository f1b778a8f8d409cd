/*
 * Models a response that carries only FunctionVersion and Result elements, and inherits XML
 * conversion from DataModelsBase. XmlSerialize and XmlDeserialize forward to the base class, and
 * XmlDeserialize casts the object it returns. Clone deep-copies each present element, and Equals
 * compares FunctionVersion and then Result, returning false at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtSetPrintLimitationNS
{
    /// <summary>
    /// DevResExtSetPrintLimitation信号クラス
    /// </summary>
    public class DevResExtSetPrintLimitation : DataModelsBase
    {
        #region メンバー定義
        /// <summary>
        /// Both elements start null, which marks them as absent; Clone and Equals handle the null
        /// case explicitly.
        /// </summary>
        private FunctionVersion m_FunctionVersion;		// FunctionVersion属性値
        private Result m_Result;		// Result属性値
        #endregion メンバー初期化
        #region Constructor
		/// <summary>
		/// コンストラクタ
		/// </summary>
        public DevResExtSetPrintLimitation()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// XML化
        /// </summary>
        /// <returns>XMLデータ</returns>
        /// <remarks>シリアライズできなかった場合はNULLを返します。</remarks>
        public string XmlSerialize()
        {
			// Does no work beyond calling DataModelsBase.XmlSerialize.
			return (base.XmlSerialize());
		}
		
        /// <summary>
		/// XML逆化
        /// </summary>
        /// <remarks>デシリアライズできなかった場合はNULLを返します。</remarks>
        public DevResExtSetPrintLimitation XmlDeserialize(string s)
        {
			// A null from the base stays null after the cast, while an object of another type
			// would raise InvalidCastException.
			return ((DevResExtSetPrintLimitation)base.XmlDeserialize(s));
		}
        
        /// <summary>
        /// クローン作成
        /// </summary>
        public DevResExtSetPrintLimitation Clone()
        {
            DevResExtSetPrintLimitation resultClass = new DevResExtSetPrintLimitation();
        
            // A present FunctionVersion is cloned, so the copy does not share it with the source.
            if (m_FunctionVersion != null)
            {
                resultClass.FunctionVersion = (FunctionVersion)m_FunctionVersion.Clone();
            }
            // Result.Clone also clones its ErrorInfo, so the whole result element is copied.
            if (m_Result != null)
            {
                resultClass.Result = (Result)m_Result.Clone();
            }
        	return (DevResExtSetPrintLimitation)resultClass;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
		/// <param name="obj">自クラス型のインスタンス</param>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        /// <remarks>バリュータイプとクラスが混在しているので</remarks>
        public bool Equals(DevResExtSetPrintLimitation obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // バリュータイプ、クラスで分岐する
                if ((m_FunctionVersion == null && obj.FunctionVersion != null)
					 ||(m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return (false);
                }
                else 
                {
                    // The nested element comparison runs only when both sides have one.
                    if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && 
                        (!obj.FunctionVersion.Equals(m_FunctionVersion)))
                    {
                        return (false);
                    }
                }
                // Result is checked after FunctionVersion, and Result.Equals compares ResultInfo
                // and then ErrorInfo.
                if ((m_Result == null && obj.Result != null)
					 ||(m_Result != null && obj.Result == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Result != null) && (obj.Result != null) && 
                        (!obj.Result.Equals(m_Result)))
                    {
                        return (false);
                    }
                }
                // Both elements matched, or were null on both sides.
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
            
        #region 公開プロパティ
		/// <summary> 
		/// FunctionVersion属性 get/set
		/// </summary>
        public FunctionVersion FunctionVersion
        {
            // The setters keep the given reference, so call Clone on the value when an independent
            // copy is needed.
            set
            { 
                m_FunctionVersion = value; 
            }
            get
            { 
                return m_FunctionVersion; 
            }
        }
		/// <summary> 
		/// Result属性 get/set
		/// </summary>
        public Result Result
        {
            set
            { 
                m_Result = value; 
            }
            get
            { 
                return m_Result; 
            }
        }
        #endregion 公開プロパティ
    }
}
