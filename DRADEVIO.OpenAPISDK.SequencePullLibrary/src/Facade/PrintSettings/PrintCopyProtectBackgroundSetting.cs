/*
 * Holds a copy-protection background setting as one default pattern type plus eight per-pattern
 * flags that say which patterns may be chosen, and converts both to and from the IF2
 * JimonBackground objects. PrintCopyProtectBackgroundSetting owns a single
 * PrintCopyProtectBackgroundSelectable for its whole life and hands it the selection item in both
 * Parse and ToJimonBackground. Parsing turns each numeric code string into a flag, and output
 * writes the codes of the set flags back in a fixed order. Setting Default through the property
 * also marks that pattern as selectable, while Parse and the constructor assign the default
 * directly without touching the flags.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 地紋背景選択クラス。（選択可の含む／含まない）
    /// </summary>
    public class PrintCopyProtectBackgroundSelectable
    {
        /// <summary>
        /// There is one flag per named pattern other than Undefined, and each true flag becomes one
        /// code string in the output list.
        /// </summary>
        private bool m_Wave;
        private bool m_Circle;
        private bool m_Stripe;
        private bool m_Chain;
        private bool m_Beam;
        private bool m_Diamond;
        private bool m_Sunflower;
        private bool m_Fan;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectBackgroundSelectable()
        {
            // All eight patterns start unselectable, so an untouched instance produces an empty
            // mode list.
            m_Wave = false;
            m_Circle = false;
            m_Stripe = false;
            m_Chain = false;
            m_Beam = false;
            m_Diamond = false;
            m_Sunflower = false;
            m_Fan = false;
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonBackgroundSelectionItem source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // Every flag is cleared before reading, so Parse replaces the selection instead of
            // merging into it. A source whose list is missing, or whose ArraySize text is exactly
            // "0", leaves nothing selectable.
            m_Wave = false;
            m_Circle = false;
            m_Beam = false;
            m_Chain = false;
            m_Diamond = false;
            m_Fan = false;
            m_Stripe = false;
            m_Sunflower = false;

            if (source.JimonBackgroundModeList != null && source.JimonBackgroundModeList.ArraySize != "0")
            {
                // Each entry is a numeric code string. A repeated code sets the same flag again,
                // so duplicates collapse to one selection.
                foreach (string jimonBackgroundMode in source.JimonBackgroundModeList.JimonBackgroundMode)
                {
                    // int.Parse throws on text that is not an integer, which stops the loop and
                    // keeps the flags already set. An integer that names no pattern case matches
                    // nothing and is ignored.
                    switch ((PrintCopyProtectBackgroundType)int.Parse(jimonBackgroundMode))
                    {
                        case PrintCopyProtectBackgroundType.Wave:
                            m_Wave = true;
                            break;
                        case PrintCopyProtectBackgroundType.Circle:
                            m_Circle = true;
                            break;
                        case PrintCopyProtectBackgroundType.Stripe:
                            m_Stripe = true;
                            break;
                        case PrintCopyProtectBackgroundType.Chain:
                            m_Chain = true;
                            break;
                        case PrintCopyProtectBackgroundType.Beam:
                            m_Beam = true;
                            break;
                        case PrintCopyProtectBackgroundType.Diamond:
                            m_Diamond = true;
                            break;
                        case PrintCopyProtectBackgroundType.Sunflower:
                            m_Sunflower = true;
                            break;
                        case PrintCopyProtectBackgroundType.Fan:
                            m_Fan = true;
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
        public IFCommon.PrintSettingNS.JimonBackgroundSelectionItem ToJimonBackgroundSelectionItem()
        {
            IFCommon.PrintSettingNS.JimonBackgroundSelectionItem jimonBackgroundSelectionItem
                = new IF.Common.PrintSettingNS.JimonBackgroundSelectionItem();

            // A new list is always created, so the result carries an empty list rather than none
            // when no flag is set. Codes are appended in the fixed order Wave, Circle, Stripe,
            // Chain, Beam, Diamond, Sunflower, Fan, whatever order Parse read them in. For
            // example, an input listing Fan then Wave comes back as Wave then Fan.
            jimonBackgroundSelectionItem.JimonBackgroundModeList = new IF.Common.PrintSettingNS.JimonBackgroundModeList();
            if (m_Wave) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Wave).ToString()); }
            if (m_Circle) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Circle).ToString()); }
            if (m_Stripe) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Stripe).ToString()); }
            if (m_Chain) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Chain).ToString()); }
            if (m_Beam) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Beam).ToString()); }
            if (m_Diamond) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Diamond).ToString()); }
            if (m_Sunflower) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Sunflower).ToString()); }
            if (m_Fan) { jimonBackgroundSelectionItem.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Fan).ToString()); }

            return jimonBackgroundSelectionItem;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 「波」の有無を取得または設定します。
        /// </summary>
        public bool Wave
        {
            get
            {
                return m_Wave;
            }
            set
            {
                m_Wave = value;
            }
        }

        /// <summary>
        /// 「円」の有無を取得または設定します。
        /// </summary>
        public bool Circle
        {
            get
            {
                return m_Circle;
            }
            set
            {
                m_Circle = value;
            }
        }

        /// <summary>
        /// 「ストライプ」の有無を取得または設定します。
        /// </summary>
        public bool Stripe
        {
            get
            {
                return m_Stripe;
            }
            set
            {
                m_Stripe = value;
            }
        }

        /// <summary>
        /// 「チェーン」の有無を取得または設定します。
        /// </summary>
        public bool Chain
        {
            get
            {
                return m_Chain;
            }
            set
            {
                m_Chain = value;
            }
        }

        /// <summary>
        /// 「ビーム」の有無を取得または設定します。
        /// </summary>
        public bool Beam
        {
            get
            {
                return m_Beam;
            }
            set
            {
                m_Beam = value;
            }
        }

        /// <summary>
        /// 「ダイヤ」の有無を取得または設定します。
        /// </summary>
        public bool Diamond
        {
            get
            {
                return m_Diamond;
            }
            set
            {
                m_Diamond = value;
            }
        }

        /// <summary>
        /// 「ヒマワリ」の有無を取得または設定します。
        /// </summary>
        public bool Sunflower
        {
            get
            {
                return m_Sunflower;
            }
            set
            {
                m_Sunflower = value;
            }
        }

        /// <summary>
        /// 「扇」の有無を取得または設定します。
        /// </summary>
        public bool Fan
        {
            get
            {
                return m_Fan;
            }
            set
            {
                m_Fan = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// 地紋背景設定クラス。
    /// </summary>
    public class PrintCopyProtectBackgroundSetting
    {
        /// <summary>
        /// After Parse reads a code that names no member, this holds Undefined, a value the Default
        /// setter itself refuses to store.
        /// </summary>
        private PrintCopyProtectBackgroundType m_Default;
        /// <summary>
        /// Created once in the constructor and never replaced, so a reference taken from Selectable
        /// stays valid across Parse calls.
        /// </summary>
        private PrintCopyProtectBackgroundSelectable m_Selectable;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectBackgroundSetting()
        {
            // The field is written directly, bypassing the Default setter, so a new instance has
            // Default Wave while the new selectable set leaves Wave unmarked.
            m_Default = PrintCopyProtectBackgroundType.Wave;
            m_Selectable = new PrintCopyProtectBackgroundSelectable();
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonBackground source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // A missing Value keeps the previous default. Integer text that is a defined member
            // becomes that member. Other integers and non-numeric text both become Undefined
            // instead of throwing, unlike the int.Parse used for the list entries.
            if (source.Value != null)
            {
                int intVal;
                if (int.TryParse(source.Value, out intVal))
                {
                    if (!System.Enum.IsDefined(typeof(PrintCopyProtectBackgroundType), intVal))
                    {
                        m_Default = PrintCopyProtectBackgroundType.Undefined;
                    }
                    else
                    {
                        m_Default = (PrintCopyProtectBackgroundType)intVal;
                    }
                }
                else
                {
                    m_Default = PrintCopyProtectBackgroundType.Undefined;
                }
            }

            // A missing selection item leaves the current flags as they are, whereas a present one
            // replaces them all. Because m_Default is set without the setter, the parsed default
            // need not be among the selectable patterns.
            if (source.JimonBackgroundSelectionItem != null)
            {
                m_Selectable.Parse(source.JimonBackgroundSelectionItem);
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.JimonBackground ToJimonBackground()
        {
            IFCommon.PrintSettingNS.JimonBackground jimonBackground = new IFCommon.PrintSettingNS.JimonBackground();

            // An Undefined default is written as Undefined's own number, so the unknown code that
            // Parse read is not carried through. The selection item is rebuilt on every call.
            jimonBackground.Value = ((int)m_Default).ToString();
            jimonBackground.JimonBackgroundSelectionItem = m_Selectable.ToJimonBackgroundSelectionItem();

            return jimonBackground;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 初期値を取得または設定します。
        /// </summary>
        public PrintCopyProtectBackgroundType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Setting a default marks its pattern as selectable but never clears the previous
                // default's flag. For example, switching from Wave to Fan leaves both Wave and Fan
                // selectable.
                switch (value)
                {
                    case PrintCopyProtectBackgroundType.Wave:
                        m_Selectable.Wave = true;
                        break;
                    case PrintCopyProtectBackgroundType.Sunflower:
                        m_Selectable.Sunflower = true;
                        break;
                    case PrintCopyProtectBackgroundType.Stripe:
                        m_Selectable.Stripe = true;
                        break;
                    case PrintCopyProtectBackgroundType.Beam:
                        m_Selectable.Beam = true;
                        break;
                    case PrintCopyProtectBackgroundType.Chain:
                        m_Selectable.Chain = true;
                        break;
                    case PrintCopyProtectBackgroundType.Circle:
                        m_Selectable.Circle = true;
                        break;
                    case PrintCopyProtectBackgroundType.Diamond:
                        m_Selectable.Diamond = true;
                        break;
                    case PrintCopyProtectBackgroundType.Fan:
                        m_Selectable.Fan = true;
                        break;
                }
                // Undefined reaches this check without marking any flag and throws before
                // m_Default changes. Any other value that no case names is stored without marking
                // a flag.
                if (value == PrintCopyProtectBackgroundType.Undefined) throw new System.ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                m_Default = value;
            }
        }

        /// <summary>
        /// 選択可情報クラスを取得します。
        /// </summary>
        public PrintCopyProtectBackgroundSelectable Selectable
        {
            get
            {
                // Returns the owned instance itself, so changes made through it alter what
                // ToJimonBackground writes.
                return m_Selectable;
            }
        }
        #endregion
    }
}
