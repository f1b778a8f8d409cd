/*
 * Holds a copy-protection colour setting as a default colour type plus Black, Cyan and Magenta
 * flags that say which colours may be chosen, and converts both to and from the IF2 JimonColor
 * objects. PrintCopyProtectColorSetting owns one PrintCopyProtectColorSelectable and passes it the
 * selection item when parsing and when building output. Parse maps numeric code strings to flags
 * and the default text to an enum value, with unknown default codes becoming Undefined. Output
 * writes the set flags back in a fixed order. The Default property also adds the chosen colour to
 * the selectable set, which Parse and the constructor do not do.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 色選択クラス。（選択可の含む／含まない）
    /// </summary>
    public class PrintCopyProtectColorSelectable
    {
        /// <summary>
        /// Each true flag becomes one code string in the output list.
        /// </summary>
        private bool m_Black;
        private bool m_Cyan;
        private bool m_Magenta;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectColorSelectable()
        {
            // A fresh selection allows only Black, which matches the Black default that
            // PrintCopyProtectColorSetting's constructor assigns.
            m_Black = true;
            m_Cyan = false;
            m_Magenta = false;
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonColorSelectionItem source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // Clearing all three first means a parsed list that is missing or has ArraySize "0"
            // leaves no colour selectable, unlike the Black-only state of the constructor.
            m_Black = false;
            m_Cyan = false;
            m_Magenta = false;

            if (source.JimonColorModeList != null && source.JimonColorModeList.ArraySize != "0")
            {
                foreach (string jimonColorMode in source.JimonColorModeList.JimonColorMode)
                {
                    // int.Parse throws on non-integer text. Integers that name no colour case are
                    // skipped, and repeated codes set the same flag only once.
                    switch ((PrintCopyProtectColorType)int.Parse(jimonColorMode))
                    {
                        case PrintCopyProtectColorType.Black:
                            m_Black = true;
                            break;
                        case PrintCopyProtectColorType.Cyan:
                            m_Cyan = true;
                            break;
                        case PrintCopyProtectColorType.Magenta:
                            m_Magenta = true;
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
        public IFCommon.PrintSettingNS.JimonColorSelectionItem ToJimonColorSelectionItem()
        {
            IFCommon.PrintSettingNS.JimonColorSelectionItem jimonColorSelectionItem = new IF.Common.PrintSettingNS.JimonColorSelectionItem();

            // The list is created even when no flag is set. Codes come out in the order Black,
            // Cyan, Magenta regardless of input order.
            jimonColorSelectionItem.JimonColorModeList = new IF.Common.PrintSettingNS.JimonColorModeList();
            if (m_Black) { jimonColorSelectionItem.JimonColorModeList.Add(((int)PrintCopyProtectColorType.Black).ToString()); }
            if (m_Cyan) { jimonColorSelectionItem.JimonColorModeList.Add(((int)PrintCopyProtectColorType.Cyan).ToString()); }
            if (m_Magenta) { jimonColorSelectionItem.JimonColorModeList.Add(((int)PrintCopyProtectColorType.Magenta).ToString()); }

            return jimonColorSelectionItem;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 「黒」の有無を取得または設定します。
        /// </summary>
        public bool Black
        {
            get
            {
                return m_Black;
            }
            set
            {
                m_Black = value;
            }
        }

        /// <summary>
        /// 「シアン」の有無を取得または設定します。
        /// </summary>
        public bool Cyan
        {
            get
            {
                return m_Cyan;
            }
            set
            {
                m_Cyan = value;
            }
        }

        /// <summary>
        /// 「マゼンタ」の有無を取得または設定します。
        /// </summary>
        public bool Magenta
        {
            get
            {
                return m_Magenta;
            }
            set
            {
                m_Magenta = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// 色設定クラス。
    /// </summary>
    public class PrintCopyProtectColorSetting
    {
        /// <summary>
        /// After Parse this may hold Undefined, although the Default setter rejects that value.
        /// </summary>
        private PrintCopyProtectColorType m_Default;
        private PrintCopyProtectColorSelectable m_Selectable;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectColorSetting()
        {
            // Assigned directly rather than through the setter, so the Black flag is not set from
            // here; it is set by the constructor of the selectable class instead.
            m_Default = PrintCopyProtectColorType.Black;
            m_Selectable = new PrintCopyProtectColorSelectable();
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonColor source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // A null Value keeps the previous default. Integer text that is a defined member is
            // taken as is, while other integers and non-numeric text become Undefined without
            // throwing.
            if (source.Value != null)
            {
                int intVal;
                if (int.TryParse(source.Value, out intVal))
                {
                    if (!System.Enum.IsDefined(typeof(PrintCopyProtectColorType), intVal))
                    {
                        m_Default = PrintCopyProtectColorType.Undefined;
                    }
                    else
                    {
                        m_Default = (PrintCopyProtectColorType)intVal;
                    }
                }
                else
                {
                    m_Default = PrintCopyProtectColorType.Undefined;
                }
            }

            // The flags are replaced only when the selection item is present, and the parsed
            // default is not added to them.
            if (source.JimonColorSelectionItem != null)
            {
                m_Selectable.Parse(source.JimonColorSelectionItem);
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.JimonColor ToJimonColor()
        {
            IFCommon.PrintSettingNS.JimonColor jimonColor = new IFCommon.PrintSettingNS.JimonColor();

            // An Undefined default is written as Undefined's own number, not as the code that was
            // read.
            jimonColor.Value = ((int)m_Default).ToString();
            jimonColor.JimonColorSelectionItem = m_Selectable.ToJimonColorSelectionItem();

            return jimonColor;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 初期値を取得または設定します。
        /// </summary>
        public PrintCopyProtectColorType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // The chosen colour is marked selectable, and other flags, including the previous
                // default's, stay set. For example, assigning Cyan on a fresh instance leaves both
                // Black and Cyan selectable.
                switch (value)
                {
                    case PrintCopyProtectColorType.Black:
                        m_Selectable.Black = true;
                        break;
                    case PrintCopyProtectColorType.Cyan:
                        m_Selectable.Cyan = true;
                        break;
                    case PrintCopyProtectColorType.Magenta:
                        m_Selectable.Magenta = true;
                        break;
                }
                // Undefined passes the switch untouched and throws here, leaving m_Default
                // unchanged.
                if (value == PrintCopyProtectColorType.Undefined) throw new System.ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                m_Default = value;
            }
        }

        /// <summary>
        /// 選択可情報クラスを取得します。
        /// </summary>
        public PrintCopyProtectColorSelectable Selectable
        {
            get
            {
                // The owned instance is returned, so edits made through it change later output.
                return m_Selectable;
            }
        }
        #endregion
    }
}
