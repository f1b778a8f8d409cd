/*
 * Holds a copy-protection contrast setting as a default level plus five flags, from Strong to
 * LittleWeak, that say which levels may be chosen, and converts both to and from the IF2
 * JimonContrast objects. PrintCopyProtectContrastSetting owns one
 * PrintCopyProtectContrastSelectable for its lifetime and delegates the selection list to it in
 * both directions. Parse turns numeric code strings into flags and the default text into an enum
 * value, with unknown default codes stored as Undefined. Output lists the set flags in a fixed
 * order. The Default setter adds its level to the selectable set and rejects Undefined, while
 * Parse and the constructor write the default directly.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 地紋字濃度選択クラス。（選択可の含む／含まない）
    /// </summary>
    public class PrintCopyProtectContrastSelectable
    {
        /// <summary>
        /// There is one flag per named level, and each true flag becomes one code string on output.
        /// </summary>
        private bool m_Strong;
        private bool m_LittleStrong;
        private bool m_Standard;
        private bool m_Weak;
        private bool m_LittleWeak;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectContrastSelectable()
        {
            // Only Standard starts selectable, which matches the Standard default of
            // PrintCopyProtectContrastSetting.
            m_Strong = false;
            m_LittleStrong = false;
            m_Standard = true;
            m_Weak = false;
            m_LittleWeak = false;
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonContrastSelectionItem source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // All five flags are cleared first, so Parse replaces rather than merges. A missing
            // list, or one whose ArraySize text is exactly "0", leaves no level selectable.
            m_Strong = false;
            m_LittleStrong = false;
            m_Standard = false;
            m_Weak = false;
            m_LittleWeak = false;

            if (source.JimonContrastModeList != null && source.JimonContrastModeList.ArraySize != "0")
            {
                foreach (string jimonContrastMode in source.JimonContrastModeList.JimonContrastMode)
                {
                    // int.Parse throws on non-integer text, keeping the flags already set.
                    // Integers that name no level are skipped, and repeated codes set the same
                    // flag once.
                    switch ((PrintCopyProtectContrastType)int.Parse(jimonContrastMode))
                    {
                        case PrintCopyProtectContrastType.Strong:
                            m_Strong = true;
                            break;
                        case PrintCopyProtectContrastType.LittleStrong:
                            m_LittleStrong = true;
                            break;
                        case PrintCopyProtectContrastType.Standard:
                            m_Standard = true;
                            break;
                        case PrintCopyProtectContrastType.Weak:
                            m_Weak = true;
                            break;
                        case PrintCopyProtectContrastType.LittleWeak:
                            m_LittleWeak = true;
                            break;
                    }
                }
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.JimonContrastSelectionItem ToJimonContrastSelectionItem()
        {
            IFCommon.PrintSettingNS.JimonContrastSelectionItem jimonContrastSelectionItem = new IF.Common.PrintSettingNS.JimonContrastSelectionItem();

            // The list is created even when empty, and codes are written in the order Strong,
            // LittleStrong, Standard, Weak, LittleWeak regardless of input order. For example, an
            // input of Weak then Strong comes back as Strong then Weak.
            jimonContrastSelectionItem.JimonContrastModeList = new IF.Common.PrintSettingNS.JimonContrastModeList();
            if (m_Strong) { jimonContrastSelectionItem.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.Strong).ToString()); }
            if (m_LittleStrong) { jimonContrastSelectionItem.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.LittleStrong).ToString()); }
            if (m_Standard) { jimonContrastSelectionItem.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.Standard).ToString()); }
            if (m_Weak) { jimonContrastSelectionItem.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.Weak).ToString()); }
            if (m_LittleWeak) { jimonContrastSelectionItem.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.LittleWeak).ToString()); }

            return jimonContrastSelectionItem;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 「濃い」の有無を取得または設定します。
        /// </summary>
        public bool Strong
        {
            get
            {
                return m_Strong;
            }
            set
            {
                m_Strong = value;
            }
        }

        /// <summary>
        /// 「少し濃い」の有無を取得または設定します。
        /// </summary>
        public bool LittleStrong
        {
            get
            {
                return m_LittleStrong;
            }
            set
            {
                m_LittleStrong = value;
            }
        }

        /// <summary>
        /// 「標準」の有無を取得または設定します。
        /// </summary>
        public bool Standard
        {
            get
            {
                return m_Standard;
            }
            set
            {
                m_Standard = value;
            }
        }

        /// <summary>
        /// 「薄い」の有無を取得または設定します。
        /// </summary>
        public bool Weak
        {
            get
            {
                return m_Weak;
            }
            set
            {
                m_Weak = value;
            }
        }

        /// <summary>
        /// 「少し薄い」の有無を取得または設定します。
        /// </summary>
        public bool LittleWeak
        {
            get
            {
                return m_LittleWeak;
            }
            set
            {
                m_LittleWeak = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// 地紋字濃度設定クラス。
    /// </summary>
    public class PrintCopyProtectContrastSetting
    {
        /// <summary>
        /// After Parse reads an unknown code this holds Undefined, a value the setter refuses.
        /// </summary>
        private PrintCopyProtectContrastType m_Default;
        /// <summary>
        /// Created once and never replaced, so references from Selectable stay valid.
        /// </summary>
        private PrintCopyProtectContrastSelectable m_Selectable;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectContrastSetting()
        {
            // Written directly, so the matching Standard flag comes from the selectable
            // constructor rather than the setter.
            m_Default = PrintCopyProtectContrastType.Standard;
            m_Selectable = new PrintCopyProtectContrastSelectable();
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonContrast source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // A null Value keeps the previous default. A defined integer becomes that level, and
            // other integers or non-numeric text become Undefined without throwing.
            if (source.Value != null)
            {
                int intVal;
                if (int.TryParse(source.Value, out intVal))
                {
                    if (!System.Enum.IsDefined(typeof(PrintCopyProtectContrastType), intVal))
                    {
                        m_Default = PrintCopyProtectContrastType.Undefined;
                    }
                    else
                    {
                        m_Default = (PrintCopyProtectContrastType)intVal;
                    }
                }
                else
                {
                    m_Default = PrintCopyProtectContrastType.Undefined;
                }
            }

            // A missing selection item keeps the current flags, and the parsed default is not
            // marked selectable.
            if (source.JimonContrastSelectionItem != null)
            {
                m_Selectable.Parse(source.JimonContrastSelectionItem);
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.JimonContrast ToJimonContrast()
        {
            IFCommon.PrintSettingNS.JimonContrast jimonContrast = new IFCommon.PrintSettingNS.JimonContrast();

            // An Undefined default is written as Undefined's own number, not as the code that was
            // read.
            jimonContrast.Value = ((int)m_Default).ToString();
            jimonContrast.JimonContrastSelectionItem = m_Selectable.ToJimonContrastSelectionItem();

            return jimonContrast;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 初期値を取得または設定します。
        /// </summary>
        public PrintCopyProtectContrastType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Each named level marks its flag without clearing the others, so the previous
                // default stays selectable. Undefined has its own case and throws before m_Default
                // is assigned, so neither the flags nor the default change.
                switch (value)
                {
                    case PrintCopyProtectContrastType.Standard:
                        m_Selectable.Standard = true;
                        break;
                    case PrintCopyProtectContrastType.LittleStrong:
                        m_Selectable.LittleStrong = true;
                        break;
                    case PrintCopyProtectContrastType.LittleWeak:
                        m_Selectable.LittleWeak = true;
                        break;
                    case PrintCopyProtectContrastType.Strong:
                        m_Selectable.Strong = true;
                        break;
                    case PrintCopyProtectContrastType.Weak:
                        m_Selectable.Weak = true;
                        break;
                    case PrintCopyProtectContrastType.Undefined:
                        throw new System.ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                // This is reached for every named level, and also for any other cast value that no
                // case matches, which is stored without marking a flag.
                m_Default = value;
            }
        }

        /// <summary>
        /// 選択可情報クラスを取得します。
        /// </summary>
        public PrintCopyProtectContrastSelectable Selectable
        {
            get
            {
                // Returns the owned instance, so edits made through it change what ToJimonContrast
                // writes.
                return m_Selectable;
            }
        }
        #endregion
    }
}
