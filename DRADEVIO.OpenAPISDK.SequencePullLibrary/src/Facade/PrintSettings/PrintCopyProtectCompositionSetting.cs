/*
 * Holds a copy-protection composition setting as a default composition type plus EmbossText and
 * EmbossBackground flags that say which modes may be chosen, and converts both to and from the IF2
 * JimonComposition objects. PrintCopyProtectCompositionSetting owns one
 * PrintCopyProtectCompositionSelectable and passes it the selection item when parsing and when
 * building output. Numeric code strings become flags, unknown default codes become Undefined, and
 * output writes the set flags back in a fixed order. Only the Default setter adds the chosen mode
 * to the selectable set.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 合成選択クラス。（選択可の含む／含まない）
    /// </summary>
    public class PrintCopyProtectCompositionSelectable
    {
        private bool m_EmbossText;
        private bool m_EmbossBackground;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectCompositionSelectable()
        {
            // A fresh selection allows only EmbossText. The constructor of
            // PrintCopyProtectCompositionSetting picks EmbossBackground as its default, so in a
            // new setting the default is not among the selectable modes until the Default setter
            // is used.
            m_EmbossText = true;
            m_EmbossBackground = false;
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonCompositionSelectionItem source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // Both flags are cleared before reading, so Parse replaces the selection. A list that
            // is missing or has ArraySize "0" leaves neither mode selectable.
            m_EmbossText = false;
            m_EmbossBackground = false;

            if (source.JimonCompositionModeList != null && source.JimonCompositionModeList.ArraySize != "0")
            {
                foreach (string jimonCompositionMode in source.JimonCompositionModeList.JimonCompositionMode)
                {
                    // int.Parse throws on non-integer text. Integers that match neither case are
                    // ignored, and duplicate codes set the same flag once.
                    switch ((PrintCopyProtectCompositionType)int.Parse(jimonCompositionMode))
                    {
                        case PrintCopyProtectCompositionType.EmbossText:
                            m_EmbossText = true;
                            break;
                        case PrintCopyProtectCompositionType.EmbossBackground:
                            m_EmbossBackground = true;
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
        public IFCommon.PrintSettingNS.JimonCompositionSelectionItem ToJimonCompositionSelectionItem()
        {
            IFCommon.PrintSettingNS.JimonCompositionSelectionItem jimonCompositionSelectionItem = new IF.Common.PrintSettingNS.JimonCompositionSelectionItem();

            // A list is always created, possibly empty, and EmbossText is always written before
            // EmbossBackground whatever order was parsed.
            jimonCompositionSelectionItem.JimonCompositionModeList = new IF.Common.PrintSettingNS.JimonCompositionModeList();
            if (m_EmbossText) { jimonCompositionSelectionItem.JimonCompositionModeList.Add(((int)PrintCopyProtectCompositionType.EmbossText).ToString()); }
            if (m_EmbossBackground) { jimonCompositionSelectionItem.JimonCompositionModeList.Add(((int)PrintCopyProtectCompositionType.EmbossBackground).ToString()); }

            return jimonCompositionSelectionItem;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 「地紋字」登録が可能かどうかを取得または設定します。
        /// </summary>
        public bool EmbossText
        {
            get
            {
                return m_EmbossText;
            }
            set
            {
                m_EmbossText = value;
            }
        }

        /// <summary>
        /// 「地紋背景」登録が可能かどうかを取得または設定します。
        /// </summary>
        public bool EmbossBackground
        {
            get
            {
                return m_EmbossBackground;
            }
            set
            {
                m_EmbossBackground = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// 合成設定クラス。
    /// </summary>
    public class PrintCopyProtectCompositionSetting
    {
        /// <summary>
        /// After Parse this may hold Undefined, although the Default setter refuses that value.
        /// </summary>
        private PrintCopyProtectCompositionType m_Default;
        private PrintCopyProtectCompositionSelectable m_Selectable;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectCompositionSetting()
        {
            // Assigned directly, so EmbossBackground is not marked selectable here.
            m_Default = PrintCopyProtectCompositionType.EmbossBackground;
            m_Selectable = new PrintCopyProtectCompositionSelectable();
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonComposition source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // A null Value keeps the previous default. A defined integer is taken as that member,
            // and any other integer or non-numeric text becomes Undefined instead of throwing.
            if (source.Value != null)
            {
                int intVal;
                if (int.TryParse(source.Value, out intVal))
                {
                    if (!System.Enum.IsDefined(typeof(PrintCopyProtectCompositionType), intVal))
                    {
                        m_Default = PrintCopyProtectCompositionType.Undefined;
                    }
                    else
                    {
                        m_Default = (PrintCopyProtectCompositionType)intVal;
                    }
                }
                else
                {
                    m_Default = PrintCopyProtectCompositionType.Undefined;
                }
            }

            // The flags change only when a selection item is present; the parsed default does not
            // mark a flag.
            if (source.JimonCompositionSelectionItem != null)
            {
                m_Selectable.Parse(source.JimonCompositionSelectionItem);
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.JimonComposition ToJimonComposition()
        {
            IFCommon.PrintSettingNS.JimonComposition jimonComposition = new IFCommon.PrintSettingNS.JimonComposition();

            // An Undefined default is written as Undefined's own number, and the selection item is
            // rebuilt on every call.
            jimonComposition.Value = ((int)m_Default).ToString();
            jimonComposition.JimonCompositionSelectionItem = m_Selectable.ToJimonCompositionSelectionItem();

            return jimonComposition;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 初期値を取得または設定します。
        /// </summary>
        public PrintCopyProtectCompositionType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // The chosen mode is marked selectable without clearing the other flag. For
                // example, assigning EmbossBackground on a fresh instance leaves both modes
                // selectable.
                switch (value)
                {
                    case PrintCopyProtectCompositionType.EmbossBackground:
                        m_Selectable.EmbossBackground = true;
                        break;
                    case PrintCopyProtectCompositionType.EmbossText:
                        m_Selectable.EmbossText = true;
                        break;
                }
                // Undefined matches no case, so no flag is touched, and it throws here before
                // m_Default changes.
                if (value == PrintCopyProtectCompositionType.Undefined) throw new System.ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                m_Default = value;
            }
        }

        /// <summary>
        /// 選択可情報クラスを取得します。
        /// </summary>
        public PrintCopyProtectCompositionSelectable Selectable
        {
            get
            {
                // Returns the owned instance itself, so edits made through it show up in
                // ToJimonComposition.
                return m_Selectable;
            }
        }
        #endregion
    }
}
