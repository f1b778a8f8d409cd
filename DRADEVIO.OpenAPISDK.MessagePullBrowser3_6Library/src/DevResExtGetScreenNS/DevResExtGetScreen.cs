/*
 * Models a device response to a screen query. It carries three optional parts: function version,
 * result and screen information. XML conversion is handled by DataModelsBase, and XmlDeserialize
 * casts the result back to this type. Clone copies each present part through its own Clone, and
 * Equals compares the parts in order, delegating non-null pairs to each part's own Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS
{
    using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScreenNS;

    /// <summary>
    /// デバイスの操作パネル画面応答データモデルクラス。
    /// </summary>
    public class DevResExtGetScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// SDK機能バージョン情報が含まれます。</summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// データ処理依頼の処理結果 </summary>
        private Result m_Result;

        /// <summary>
        /// 操作パネル画面情報が含まれます。</summary>
        private Screen m_Screen;

        /// <summary>
        /// コンストラクター</summary>
        public DevResExtGetScreen()
        {
            // All three parts begin as null, and a copy keeps null for any part its source lacks.
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_Screen = null;
        }

        /// <summary>
        /// デバイスの操作パネル画面応答XMLシリアライズメソッド。</summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Serialization is done entirely by the base class, with no steps added here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デバイスの操作パネル画面応答XMLデシリアライズメソッド。</summary>
        /// <param name="s">文字列</param>
        /// <returns>デシリアライズされた　DevResExtGetScreen</returns>
        public DevResExtGetScreen XmlDeserialize(string s)
        {
            // An explicit cast throws InvalidCastException if the base returns an object of
            // another type. A null result passes through as null.
            return (DevResExtGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// コピー コンストラクター</summary>
        /// <returns>複製されました　DevResExtGetScreen</returns>
        public DevResExtGetScreen Clone()
        {
            // The copy begins empty, and only the source's non-null parts are cloned into it.
            DevResExtGetScreen tmp = new DevResExtGetScreen();

            // Each part is cloned only when present, because calling Clone on null would throw.
            if (this.m_FunctionVersion != null)
            {
                tmp.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_Result != null)
            {
                tmp.Result = this.m_Result.Clone();
            }

            if (this.m_Screen != null)
            {
                tmp.Screen = this.m_Screen.Clone();
            }

            return tmp;
        }

        /// <summary>
        /// オブジェクトの比較を行います。</summary>
        /// <param name="obj">比較される　DevResExtGetScreen</param>
        /// <returns>比較結果</returns>
        public bool Equals(DevResExtGetScreen obj)
        {
            // The check order is FunctionVersion, then Result, then Screen. Comparison stops at
            // the first part that differs.
            if (obj != null)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                // A part set on one side only makes the responses unequal, while null on both
                // sides counts as a match.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                if ((this.m_Screen == null && obj.Screen != null) || (this.m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (this.m_Screen != null && obj.Screen != null && !obj.Screen.Equals(this.m_Screen))
                {
                    return false;
                }

                // All three parts matched.
                return true;
            }

            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// Gets or sets SDK機能バージョン情報が含まれます。</summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                this.m_FunctionVersion = value;
            }

            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>
        /// Gets or sets データ処理依頼の処理結果 </summary>
        public Result Result
        {
            set
            {
                this.m_Result = value;
            }

            get
            {
                return this.m_Result;
            }
        }

        /// <summary>
        /// Gets or sets 操作パネル画面情報が含まれます。</summary>
        public Screen Screen
        {
            set
            {
                // The screen object is kept by reference, so changes the caller later makes to it
                // show here too.
                this.m_Screen = value;
            }

            get
            {
                return this.m_Screen;
            }
        }
    }
}
