/*
 * Holds a copy-protection density setting as a default density plus Light, Standard and Dark flags
 * that say which densities may be chosen, and converts both to and from the IF2 JimonDensity
 * objects. PrintCopyProtectDensitySetting owns one PrintCopyProtectDensitySelectable and passes it
 * the selection item when parsing and when building output. Numeric code strings become flags,
 * unknown default codes become Undefined, and output writes the set flags back in a fixed order.
 * Only the Default setter adds its value to the selectable set.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 地紋字濃度選択クラス。（選択可の含む／含まない）
    /// </summary>
    public class PrintCopyProtectDensitySelectable
    {
        /// <summary>
        /// Each true flag becomes one code string in the output list.
        /// </summary>
        private bool m_Light;
        private bool m_Standard;
        private bool m_Dark;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectDensitySelectable()
        {
            // Only Standard starts selectable, matching the Standard default of
            // PrintCopyProtectDensitySetting.
            m_Light = false;
            m_Standard = true;
            m_Dark = false;
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonDensitySelectionItem source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // The three flags are cleared first, so a parsed list that is missing or has ArraySize
            // "0" leaves nothing selectable, unlike the constructor's Standard-only state.
            m_Light = false;
            m_Standard = false;
            m_Dark = false;

            if (source.JimonDensityModeList != null && source.JimonDensityModeList.ArraySize != "0")
            {
                foreach (string jimonDensityMode in source.JimonDensityModeList.JimonDensityMode)
                {
                    // int.Parse throws on non-integer text. Integers that name no density are
                    // ignored, and duplicate codes set one flag.
                    switch ((PrintCopyProtectDensityType)int.Parse(jimonDensityMode))
                    {
                        case PrintCopyProtectDensityType.Light:
                            m_Light = true;
                            break;
                        case PrintCopyProtectDensityType.Standard:
                            m_Standard = true;
                            break;
                        case PrintCopyProtectDensityType.Dark:
                            m_Dark = true;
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
        public IFCommon.PrintSettingNS.JimonDensitySelectionItem ToJimonDensitySelectionItem()
        {
            IFCommon.PrintSettingNS.JimonDensitySelectionItem jimonDensitySelectionItem = new IF.Common.PrintSettingNS.JimonDensitySelectionItem();

            // A list is always created, possibly empty, and codes are written as Light, Standard,
            // Dark in that order whatever order was parsed.
            jimonDensitySelectionItem.JimonDensityModeList = new IF.Common.PrintSettingNS.JimonDensityModeList();
            if (m_Light) { jimonDensitySelectionItem.JimonDensityModeList.Add(((int)PrintCopyProtectDensityType.Light).ToString()); }
            if (m_Standard) { jimonDensitySelectionItem.JimonDensityModeList.Add(((int)PrintCopyProtectDensityType.Standard).ToString()); }
            if (m_Dark) { jimonDensitySelectionItem.JimonDensityModeList.Add(((int)PrintCopyProtectDensityType.Dark).ToString()); }

            return jimonDensitySelectionItem;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 「薄い」の有無を取得または設定します。
        /// </summary>
        public bool Light
        {
            get
            {
                return m_Light;
            }
            set
            {
                m_Light = value;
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
        /// 「濃い」の有無を取得または設定します。
        /// </summary>
        public bool Dark
        {
            get
            {
                return m_Dark;
            }
            set
            {
                m_Dark = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// 地紋字濃度設定クラス。
    /// </summary>
    public class PrintCopyProtectDensitySetting
    {
        /// <summary>
        /// After Parse this may hold Undefined, although the setter rejects it.
        /// </summary>
        private PrintCopyProtectDensityType m_Default;
        private PrintCopyProtectDensitySelectable m_Selectable;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintCopyProtectDensitySetting()
        {
            // Written directly rather than through the setter; the Standard flag it corresponds to
            // is set by the selectable constructor.
            m_Default = PrintCopyProtectDensityType.Standard;
            m_Selectable = new PrintCopyProtectDensitySelectable();
        }
        #endregion

        #region IF2フォーマットからの解析メソッド
        /// <summary>
        /// IF2の印刷設定フォーマットに沿ったクラスから情報を取得し、このオブジェクトに格納します。
        /// </summary>
        /// <param name="source">IF2の印刷設定フォーマットに沿ったクラス。</param>
        public void Parse(IFCommon.PrintSettingNS.JimonDensity source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // A null Value keeps the previous default. A defined integer becomes that member, and
            // other integers or non-numeric text become Undefined instead of throwing.
            if (source.Value != null)
            {
                int intVal;
                if (int.TryParse(source.Value, out intVal))
                {
                    if (!System.Enum.IsDefined(typeof(PrintCopyProtectDensityType), intVal))
                    {
                        m_Default = PrintCopyProtectDensityType.Undefined;
                    }
                    else
                    {
                        m_Default = (PrintCopyProtectDensityType)intVal;
                    }
                }
                else
                {
                    m_Default = PrintCopyProtectDensityType.Undefined;
                }
            }

            // The flags are replaced only when a selection item is present, and the parsed default
            // is not added to them.
            if (source.JimonDensitySelectionItem != null)
            {
                m_Selectable.Parse(source.JimonDensitySelectionItem);
            }
        }
        #endregion

        #region 印刷設定情報クラスの生成
        /// <summary>
        /// 印刷設定情報クラスを生成して返します。
        /// </summary>
        /// <returns>印刷設定情報クラス。</returns>
        public IFCommon.PrintSettingNS.JimonDensity ToJimonDensity()
        {
            IFCommon.PrintSettingNS.JimonDensity jimonDensity = new IFCommon.PrintSettingNS.JimonDensity();

            // An Undefined default is written as Undefined's own number, and a new selection item
            // is built on each call.
            jimonDensity.Value = ((int)m_Default).ToString();
            jimonDensity.JimonDensitySelectionItem = m_Selectable.ToJimonDensitySelectionItem();

            return jimonDensity;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 初期値を取得または設定します。
        /// </summary>
        public PrintCopyProtectDensityType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // The chosen density is marked selectable while other flags stay set. For example,
                // assigning Dark on a fresh instance leaves both Standard and Dark selectable.
                // Undefined throws in its own case before anything changes.
                switch (value)
                {
                    case PrintCopyProtectDensityType.Standard:
                        m_Selectable.Standard = true;
                        break;
                    case PrintCopyProtectDensityType.Dark:
                        m_Selectable.Dark = true;
                        break;
                    case PrintCopyProtectDensityType.Light:
                        m_Selectable.Light = true;
                        break;
                    case PrintCopyProtectDensityType.Undefined:
                        throw new System.ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                // Reached for each named density, and for any other cast value that no case
                // matches, which is stored without marking a flag.
                m_Default = value;
            }
        }

        /// <summary>
        /// 選択可情報クラスを取得します。
        /// </summary>
        public PrintCopyProtectDensitySelectable Selectable
        {
            get
            {
                // The owned instance is returned, so edits made through it change later
                // ToJimonDensity output.
                return m_Selectable;
            }
        }
        #endregion
    }
}
