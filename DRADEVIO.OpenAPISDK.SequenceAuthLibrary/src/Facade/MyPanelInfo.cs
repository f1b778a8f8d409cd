/*
 * Holds a user's personal panel settings and converts them to and from the OpenAPI MyPanelInfo
 * element. The language passes through OAPConvert. The four enum settings are written and read as
 * their integer values in string form, and the shortcuts are handled by ShortcutPanel. Parse
 * writes into the existing ShortcutPanel instance rather than replacing it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels;

using MyPanelInfoNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade {
    /// <summary>
    /// マイパネルに関する個人情報。
    /// </summary>
    public class MyPanelInfo {
        private PanelLanguage m_Language;
        private MeasurementUnitType m_MeasurementUnit;
        private ButtonColorType m_ButtonColor;
        private DefaultFunctionType m_DefaultFunction;
        private CopyPanelDefaultTabType m_CopyPanelDefaultTab;
        private ShortcutPanel m_ShortCuts;

        /// <summary>
        /// These defaults apply when nothing has been parsed: English, mm, a green button, the
        /// Basic copy tab, the shortcut start screen and a new ShortcutPanel.
        /// </summary>
        public MyPanelInfo()
        {
            m_Language = PanelLanguage.English;
            m_MeasurementUnit = MeasurementUnitType.mm;
            m_ShortCuts = new ShortcutPanel();
            m_ButtonColor = ButtonColorType.Green;
            m_CopyPanelDefaultTab = CopyPanelDefaultTabType.Basic;
            m_DefaultFunction = DefaultFunctionType.ShortCut;
        }

        /// <summary>
        /// OpenAPI添付クラスの、マイパネル情報オブジェクトに変換する。
        /// </summary>
        /// <returns></returns>
        public MyPanelInfoNS.MyPanelInfo ToMyPanelInfo()
        {
            MyPanelInfoNS.MyPanelInfo retVal = new MyPanelInfoNS.MyPanelInfo();
            retVal.PanelLanguage = OAPConvert.ToPanelLanguage(this.m_Language);
            // Each enum is sent as its underlying integer, so a member whose value is 1 is written
            // as "1".
            retVal.UnitSystem = ((int)this.m_MeasurementUnit).ToString();
            retVal.SelectButtonColor = ((int)this.m_ButtonColor).ToString();
            retVal.InitialScreen = ((int)this.m_DefaultFunction).ToString();
            retVal.CopyMainDisplay = ((int)this.m_CopyPanelDefaultTab).ToString();
            // ShortCuts must be non-null at this point, since the property setter stores whatever
            // it is given.
            retVal.ShortCutList = this.m_ShortCuts.ToShortCutList();

            return retVal;
        }

        /// <summary>
        /// OpenAPI添付クラスのマイパネル情報を解析する。
        /// </summary>
        /// <param name="source">解析するMyPanelInfo</param>
        public void Parse(MyPanelInfoNS.MyPanelInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            this.m_Language = OAPConvert.ToPanelLanguage(source.PanelLanguage);
            // Each int.Parse throws on a null or non-numeric string, and the fields parsed before
            // it stay changed. The enum casts do not check that the number is a defined member.
            this.m_MeasurementUnit = (MeasurementUnitType)int.Parse(source.UnitSystem);
            this.m_ButtonColor = (ButtonColorType)int.Parse(source.SelectButtonColor);
            this.m_DefaultFunction = (DefaultFunctionType)int.Parse(source.InitialScreen);
            this.m_CopyPanelDefaultTab = (CopyPanelDefaultTabType)int.Parse(source.CopyMainDisplay);
            // Without a ShortCutList the current shortcuts are kept. With one, they are parsed
            // into the same ShortcutPanel object a caller may hold through ShortCuts.
            if (source.ShortCutList != null)
            {
                this.m_ShortCuts.Parse(source.ShortCutList);
            }
        }

        /// <summary>
        /// パネルの表示言語。
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
            set { m_Language = value; }
        }

        /// <summary>
        /// メジャーメントユニット
        /// </summary>
        public MeasurementUnitType MeasurementUnit
        {
            get { return m_MeasurementUnit; }
            set { m_MeasurementUnit = value; }
        }

        /// <summary>
        /// 実行ボタンの色
        /// </summary>
        public ButtonColorType ButtonColor
        {
            get { return m_ButtonColor; }
            set { m_ButtonColor = value; }
        }

        /// <summary>
        /// 初期表示画面
        /// </summary>
        public DefaultFunctionType DefaultFunction
        {
            get { return m_DefaultFunction; }
            set { m_DefaultFunction = value; }
        }

        /// <summary>
        /// 初期表示タブ
        /// </summary>
        public CopyPanelDefaultTabType DefaultTab
        {
            get { return m_CopyPanelDefaultTab; }
            set { m_CopyPanelDefaultTab = value; }
        }

        /// <summary>
        /// ショートカット。
        /// </summary>
        public ShortcutPanel ShortCuts
        {
            // Returns the held instance, so edits made through it change what ToMyPanelInfo sends.
            get { return m_ShortCuts; }
            set { m_ShortCuts = value; }
        }
    }
}
