/*
 * Holds the copy-count setting for a print job as three display flags and a count, and converts
 * them to and from the IF2 Copies object. Parse turns the numeric Protect code into the flags and
 * the Value text into the count. ToCopies rebuilds a Protect code from the flags, checking Visible
 * first, then AllowEdit, then GrayOut, and always writes the count back.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 複写部数設定クラス。
    /// </summary>
    public class PrintCopiesSetting
    {
        /// <summary>
        /// Together with m_Visible and m_GrayOut this encodes a Protect code from 1 to 4; ToCopies
        /// reads it only when m_Visible is true.
        /// </summary>
        private bool m_AllowEdit;
        private bool m_Visible;
        private bool m_GrayOut;
        /// <summary>
        /// No range is enforced on the count, either by Parse or by the Count setter.
        /// </summary>
        private int m_Count;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopiesSetting()
        {
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            // A fresh instance matches Protect code 1 with one copy, so ToCopies writes Protect
            // "1" and Value "1".
            m_Count = 1;
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.Copies source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // int.Parse throws when Protect is null or not an integer. Codes outside 1 to 4 match
            // no case and leave all three flags as they were. Codes 1 and 4 do not touch
            // m_GrayOut, so it keeps its earlier value.
            switch (int.Parse(source.Protect))
            {
                case 1:
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                case 2:
                    m_AllowEdit = false;
                    m_Visible = true;
                    m_GrayOut = false;
                    break;
                case 3:
                    m_AllowEdit = false;
                    m_Visible = true;
                    m_GrayOut = true;
                    break;
                case 4:
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }

            // A missing Value keeps the current count. Present text goes through int.Parse, which
            // throws on non-numeric text, and "0" or a negative number is stored as is.
            if (source.Value != null)
            {
                m_Count = int.Parse(source.Value);
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.Copies ToCopies()
        {
            IFCommon.PrintSettingNS.Copies resp = new IF.Common.PrintSettingNS.Copies();

            // Some flag combinations collapse on output. AllowEdit true with Visible false gives
            // "1", and parsing "1" back clears AllowEdit. AllowEdit true with GrayOut true gives
            // "4", so GrayOut is not reflected in the code.
            if (m_Visible)
            {
                // 表示
                if (m_AllowEdit)
                {
                    // 表示、編集可能
                    resp.Protect = "4";
                }
                else
                {
                    // 表示、編集不可
                    if (m_GrayOut)
                    {
                        // グレー
                        resp.Protect = "3";
                    }
                    else
                    {
                        // 調光
                        resp.Protect = "2";
                    }
                }
            }
            else
            {
                // 非表示、編集不可
                resp.Protect = "1";
            }

            resp.Value = m_Count.ToString();

            return resp;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 編集の許可を取得または設定します。
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary>
        /// 表示の可否を取得または設定します。
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary>
        /// グレー表示の有無を取得または設定します。
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }

        /// <summary>
        /// 複写部数値を取得または設定します。
        /// </summary>
        public int Count
        {
            get
            {
                return m_Count;
            }
            set
            {
                m_Count = value;
            }
        }
        #endregion
    }
}
