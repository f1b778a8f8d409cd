/*
 * Converts data in both directions between the panel library's objects (screens, input controls,
 * directory entries, icons, event info, entered values and buttons) and the common library's data
 * objects. The common side stores enums and numbers as decimal strings and flags through
 * OAPConvert, and the reverse methods read them back with int.Parse. The public screen and control
 * converters switch on the source's Type enum and call a private overload for each subtype. That
 * overload returns a new object holding only the subtype's fields, and the shared fields (ID,
 * Message, Type and so on) are then set on the object it returned. The class has no fields, so
 * every method is a stateless static conversion and calls can come in any order. Null handling
 * differs by direction: the public methods that build panel-side controls from common objects
 * return null for null input, while most others throw.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using PanelControls = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using Screen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS.Screen;
using Control = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control;
using DisusedControl = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.DisusedControl;
using LinkButton = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// パネルライブラリー用コンバ－ター
    /// </summary>
    /// <remarks>
    /// 共通ライブラリーとのデータ受け渡し用の情報に変換する。
    /// </remarks>
    internal class PanelConvert
    {
        #region パネル画面変換

        /// <summary>
        /// SDK シーケンスパネルライブラリー画面の変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        public static Screen ToScreen(PanelScreen source)
        {
            // A null screen throws ArgumentNullException rather than the
            // SDKLibraryArgumentNullException used by the control converters below.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // This empty Screen is what the caller gets back when no case below matches, for
            // example a Message screen, or a CustomSetting or Authentication type whose instance
            // is not the matching class.
            Screen target = new Screen();

            if (source != null)
            {
                // Each private ToScreen overload returns a new Screen with only its subtype's part
                // filled in, and that object replaces target. The shared ID, Message and Type are
                // therefore written only after the switch.
                switch (source.Type)
                {
                    // The Directory, PrintObject and ServerStatus cases cast with no type check,
                    // so the instance must be of the matching class or the cast throws
                    // InvalidCastException.
                    case PanelScreenType.Directory:
                        target = ToScreen((DirectoryScreen)source);
                        break;

                    case PanelScreenType.PrintObject:
                        target = ToScreen((PrintObjectScreen)source);
                        break;

                    case PanelScreenType.ServerStatus:
                        target = ToScreen((ServerStatusScreen)source);
                        break;

                    // The when guard requires both the type value and the instance class to match.
                    // If either differs, the case is skipped and the empty Screen from above is
                    // kept, with no cast exception.
                    case PanelScreenType.CustomSetting when source is CustomSettingScreen:
                        target = ToScreen((CustomSettingScreen)source);
                        break;

                    case PanelScreenType.Authentication when source is ApplicationAuthenticationScreen:
                        target = ToScreen((ApplicationAuthenticationScreen)source);
                        break;
                }

                // This must come after the switch, because every matching case replaces target
                // with a new object that would not carry an ID set earlier.
                target.ID = source.ID;

                // パネル組み込みメッセージ画面・入力後ポップアップメッセージ表示：暫定回避
                if (source.Type != PanelScreenType.Message)
                {
                    // Whitespace-only text counts as empty. A Message of "   " gives null, while
                    // "Done" is copied unchanged. Message screens skip this block and keep the
                    // default Screen's Message.
                    if (source.Message != null && source.Message.Trim() != string.Empty)
                    {
                        target.Message = source.Message;
                    }
                    else
                    {
                        target.Message = null;
                    }
                }


                // The enum is sent as the decimal string of its numeric value. A member whose
                // value is 3 becomes "3", and ToPanelScreen reads it back with int.Parse and a
                // cast.
                target.Type = ((int)source.Type).ToString();

                // This runs for every type except Message, so a message with visible text is
                // carried over for the other types.
                if (source.Type != PanelScreenType.Message && source.Message != null && source.Message.Trim() != string.Empty)
                {
                    target.Message = source.Message;
                }

            }
            return target;
        }

        /// <summary>
        /// SDK シーケンスパネルライブラリー画面の変換
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static  PanelScreen ToPanelScreen(Screen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            PanelScreen target = null;

            // int.Parse throws on a null or non-numeric Type. Only the Directory and PrintObject
            // values build a screen here; any other value leaves target null, and null is
            // returned.
            switch ((PanelScreenType)int.Parse(source.Type))
            {
                case PanelScreenType.Directory:
                    target = ToDirectoryScreen(source);
                    break;

                case PanelScreenType.PrintObject:
                    bool enableDynamicLinkButtonInPrintObjectScreen = false;
                    if (source.FileList != null && source.FileList.DynamicLinkButton != null)
                    {
                        enableDynamicLinkButtonInPrintObjectScreen = OAPConvert.OFFON(source.FileList.DynamicLinkButton.Entry);
                    }
                    bool enableCustomButtonInPrintObjectScreen = false;
                    if (source.FileList != null && source.FileList.CustomSetting != null)
                    {
                        enableCustomButtonInPrintObjectScreen = OAPConvert.OFFON(source.FileList.CustomSetting.Type);
                    }
                    target = ToPrintObjectScreen(source);
                    break;
            }
            return target;
        }

        /// <summary>
        /// アイコン情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static PanelControls.DirectoryControl ToDirectoryControl(IF.Common.DirectoryNS.Directory source)
        {
            // A null directory gives null instead of an exception, which is the reverse of
            // ToDirectory below.
            if (source == null)
            {
                return null;
            }

            PanelControls.DirectoryControl target = new PanelControls.DirectoryControl(source.ID, source.Name);
            if (source.Icon != null)
            {
                // Icon.No must hold a decimal integer, or int.Parse throws FormatException.
                // Without an Icon, IconNo keeps the value the DirectoryControl constructor gives
                // it.
                target.IconNo = int.Parse(source.Icon.No);
            }

            return target;
        }

        /// <summary>
        /// アイコン情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static IF.Common.DirectoryNS.Directory ToDirectory(PanelControls.DirectoryControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            IF.Common.DirectoryNS.Directory target = new IF.Common.DirectoryNS.Directory();

            target.ID = source.ID;
            target.Name = source.Name;

            // ToIcon returns null for an IconNo of zero or below, so such an entry is sent with no
            // Icon at all.
            target.Icon = ToIcon(source.IconNo);

            return target;
        }

        /// <summary>
        /// 情報更新用：使用されていない状態を示すパネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static PanelControls.DisusedControl ToInputDisusedControl(DisusedControl source)
        {
            // As with the other converters that build panel-side controls, a null source gives
            // null instead of an exception.
            if (source == null)
            {
                return null;
            }

            // Only the ID is carried into the disused marker; nothing else is read from the
            // source.
            PanelControls.DisusedControl target = new PanelControls.DisusedControl(source.ID);

            return target;
        }
        /// <summary>
        /// 情報更新用：使用されていない状態を示すパネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static DisusedControl ToDisusedControl(PanelControls.DisusedControl source)
        {
            if (source == null)
            {
                // This direction throws on null, while ToInputDisusedControl returns null.
                throw new SDKLibraryArgumentNullException("source");
            }

            DisusedControl target = new DisusedControl();

            // Only the ID is copied, which mirrors ToInputDisusedControl.
            target.ID = source.ID;

            return target;
        }
   
        /// <summary>
        /// 情報更新用：必ず使用する状態を示すパネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static PanelControls.MustControl ToInputMustControl(MustUsedControl source)
        {
            if (source == null)
            {
                // A null source gives null instead of an exception.
                return null;
            }

            // Only the ID is carried into the must-use marker.
            PanelControls.MustControl target = new PanelControls.MustControl(source.ID);

            return target;
        }
        /// <summary>
        /// 情報更新用：必ず使用する状態を示すパネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static MustUsedControl ToMustControl(PanelControls.MustControl source)
        {
            if (source == null)
            {
                // This direction throws on null, while ToInputMustControl returns null.
                throw new SDKLibraryArgumentNullException("source");
            }

            MustUsedControl target = new MustUsedControl();

            // Only the ID is copied, which mirrors ToInputMustControl.
            target.ID = source.ID;

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static Control ToControl(InputControl source)
        {
            if (source == null)
            {
                // Every control converter from here on throws SDKLibraryArgumentNullException on a
                // null source.
                throw new SDKLibraryArgumentNullException("source");
            }

            // This empty Control is returned only when Type matches no case below; it then has the
            // shared fields set but no subtype part.
            Control target = new Control();

            // Each case casts without a type check, so the instance class must match its Type. The
            // private overload builds a new Control holding only that subtype's payload.
            switch (source.Type)
            {
                case InputControlType.DateAndTime:
                    target = ToControl((DateAndTimeControl)source);
                    break;

                case InputControlType.Numeric:
                    target = ToControl((NumericControl)source);
                    break;

                case InputControlType.SearchString:
                    target = ToControl((SearchStringControl)source);
                    break;

                case InputControlType.StaticMultipleSelection:
                    target = ToControl((StaticMultipleSelectionControl)source);
                    break;

                case InputControlType.StaticSelection:
                    target = ToControl((StaticSelectionControl)source);
                    break;

                case InputControlType.String:
                    target = ToControl((StringControl)source);
                    break;

                case InputControlType.StringSelection:
                    target = ToControl((StringSelectionControl)source);
                    break;

                case InputControlType.Text:
                    target = ToControl((TextControl)source);
                    break;

                case InputControlType.Toggle:
                    target = ToControl((ToggleControl)source);
                    break;

                case InputControlType.DynamicSelection:
                    target = ToControl((DynamicSelectionControl)source);
                    break;

                case InputControlType.DynamicMultipleSelection:
                    target = ToControl((DynamicMultipleSelectionControl)source);
                    break;
            }

            // The shared fields are set only now, because the switch replaced target with the
            // object the overload returned.
            target.ID = source.ID;
            // A blank or whitespace-only name becomes null, so "  " is sent as null and "Copies"
            // stays "Copies". Message below follows the same rule.
            if (source.Name != null && source.Name.Trim() != string.Empty)
            {
                target.CustomName = source.Name;
            }
            else
            {
                target.CustomName = null;
            }
            if (source.Message != null && source.Message.Trim() != string.Empty)
            {
                target.Message = source.Message;
            }
            else
            {
                target.Message = null;
            }
            // Type and the three kind enums below are sent as decimal strings. ToInputControl
            // parses each one back with int.Parse and a cast.
            target.Type = ((int)source.Type).ToString();

            target.MeaningType = ((int)source.MeaningType).ToString();

            target.UsageType = ((int)source.UsageType).ToString();

            target.EditType = ((int)source.EditType).ToString();

            // アイコン情報
            target.Icon = new Icon();
            // ToIcon may return null, and that null replaces the Icon created just above. An
            // IconNo of 0 gives no icon, and 7 gives an Icon whose No is "7".
            target.Icon = ToIcon(source.IconNo);

            // パネス画面更新の設定
            target.CustomScreenUpdateSetting = new IF.Common.ControlNS.CustomScreenUpdateSetting();
            // The panel's UpdateScreenAfterInput flag becomes the Enable flag of the screen-update
            // setting. ToInputControl maps that same Enable flag back onto UpdateScreenAfterInput.
            target.CustomScreenUpdateSetting.Enable = OAPConvert.OFFON(source.UpdateScreenAfterInput);
            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static InputControl ToInputControl(Control source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            InputControl target = null;

            // int.Parse throws on a null or non-numeric Type. Each case passes the Control's ID,
            // Name and Message to the subtype constructor.
            switch ((InputControlType)int.Parse(source.Type))
            {
                case InputControlType.DateAndTime:
                    target = new DateAndTimeControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.DynamicSelection:
                    target = new DynamicSelectionControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.Numeric:
                    target = new NumericControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.SearchString:
                    target = new SearchStringControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.StaticMultipleSelection:
                    target = new StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.StaticSelection:
                    target = new StaticSelectionControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.String:
                    target = new StringControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.StringSelection:
                    target = new StringSelectionControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.Text:
                    target = new TextControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.Toggle:
                    target = new ToggleControl(source.ID, source.Name, source.Message);
                    break;

                case InputControlType.DynamicMultipleSelection:
                    target = new DynamicMultipleSelectionControl(source.ID, source.Name, source.Message);
                    break;
            }

            // The three kind enums are assigned only when present. A null string leaves the value
            // the constructor set.
            if (source.MeaningType != null)
            {
                target.MeaningType = (MeaningType)int.Parse(source.MeaningType);
            }

            if (source.UsageType != null)
            {
                target.UsageType = (UsageType)int.Parse(source.UsageType);
            }

            if (source.EditType != null)
            {
                target.EditType = (EditType)int.Parse(source.EditType);
            }

            
            // With no Icon, IconNo keeps its constructor value. Otherwise the Icon's No is parsed
            // into a number.
            if(source.Icon != null)
            {
                target.IconNo = ToIconNo(source.Icon);
            }

            if (source.CustomScreenUpdateSetting != null)
            {
                // The server's screen-update Enable flag maps back onto UpdateScreenAfterInput, as in ToControl.
                target.UpdateScreenAfterInput = OAPConvert.OFFON(source.CustomScreenUpdateSetting.Enable);
            }
            return target;
        }
        #endregion

        #region アイコン情報変換

        /// <summary>
        /// アイコン情報を変換する。
        /// </summary>
        /// <param name="source">アイコンNo</param>
        /// <returns>変換結果</returns>
        public static Icon ToIcon(int source)
        {
            // Zero and negative numbers mean there is no icon. For example, -1 or 0 gives null,
            // and 12 gives an Icon whose No is "12".
            if (source <= 0)
            {
                return null;
            }

            Icon target = new Icon();
            target.No = source.ToString();
            return target;
        }

        /// <summary>
        /// アイコン情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static int ToIconNo(Icon source)
        {
            if (source == null)
            {
                // Zero is the no-icon value, and ToIcon turns it back into null, so a missing icon
                // stays missing across a round trip.
                return 0;   // 不正値
             }

            // No must hold a decimal integer, or int.Parse throws FormatException.
            return int.Parse(source.No);
        }

        #endregion

        #region イベント発生制御情報変換

        /// <summary>
        /// イベント情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static EventInfo ToEventInfo(ScreenEventInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            EventInfo target = new EventInfo();

            // The event type is always the string "0", whatever the source holds.
            target.Type = 0.ToString(); // Entry 固定

            // The Screen part is created only when a ScreenID exists, so a null ScreenID leaves
            // target.Screen null.
            if (source.ScreenID != null)
            {
                target.Screen = new IF.Common.EventInfoNS.Screen();
                target.Screen.ID = source.ScreenID;
            }

            // Likewise, a null ControlID leaves target.Source null.
            if (source.ControlID != null)
            {
                target.Source = new IF.Common.EventInfoNS.Source();
                target.Source.ID = source.ControlID;
            }

            return target;
        }

        /// <summary>
        /// イベント情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static ScreenEventInfo ToScreenEventInfo(EventInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // This reads both Screen.ID and Source.ID, so both sub-objects must be non-null when
            // this is called.
            return new ScreenEventInfo(source.Screen.ID, source.Source.ID);
        }
        #endregion

        #region 入力値のリスト変換

        /// <summary>
        /// 入力値のリスト情報をライブラリー用データ形式に変換する｡
        /// </summary>
        /// <param name="source">入力値リスト</param>
        /// <returns>ライブラリー用入力値リスト</returns>
        public static ValueListList ToValueListList(InputControlValueCollection source)
        {
            // Each InputControlValue becomes one ValueList, in the order the collection gives
            // them.
            ValueListList target = new ValueListList();
            ValueList valueList;

            foreach (InputControlValue value in source)
            {
                valueList = new ValueList();
                valueList.ID = value.ControlID;
                // A static multiple selection sends its whole string array as the Value, for
                // example the selected IDs "A" and "C" as one array. Any other control adds its
                // single Value as the only entry.
                if (value.IsStaticMultipleSelection)
                {
                    // 複数選択の場合は文字列配列で登録
                    valueList.Value = value.GetValueStringArray();
                }
                else
                {
                    // 複数選択以外
                    valueList.Add(value.Value);
                }
                target.Add(valueList);
            }
            return target;
        }

        /// <summary>
        /// 入力値のリスト情報に変換する｡
        /// </summary>
        /// <param name="source">入力値リスト</param>
        /// <returns>ライブラリー用入力値リスト</returns>
        public static InputControlValueCollection ToInputControlValueCollection(ValueListList source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            InputControlValueCollection list = new InputControlValueCollection();
            // With no ValueList the result is an empty collection, not null.
            if (source.ValueList != null)
            {
                foreach (ValueList value in source.ValueList)
                {
                    // Each entry keeps its ID and Value as read, and the order is preserved.
                    list.Add(new InputControlValue(value.ID, value.Value));
                }
            }
            return list;
        }

        #endregion

        #region パネル画面情報変換

        /// <summary>
        /// パネル画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static CustomValue ToCustomValue(PanelScreenValue source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            CustomValue target = new CustomValue();

            // The panel's ScreenID becomes the custom value's ID.
            target.ID = source.ScreenID;
            target.ValueListList = ToValueListList(source.InputControlValues);

            return target;
        }

        /// <summary>
        /// パネル画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        public static PanelScreenValue ToPanelScreenValue(CustomValue source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Values are converted only when both the ValueListList and its inner ValueList exist.
            // Otherwise the screen value is built from the ID alone.
            if (source.ValueListList != null && source.ValueListList.ValueList != null)
            {
                return new PanelScreenValue(source.ID, ToInputControlValueCollection(source.ValueListList));
            }
            else
            {
                return new PanelScreenValue(source.ID);
            }
        }

        #endregion

        #region 画面遷移ボタン情報変換
        #region Control → IF

        /// <summary>
        /// 画面遷移ボタン情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static LinkButtonList ToLinkButtonLst(LinkButton source)
        {
            if (source == null)
            {
                return null;
            }

            // The single panel button is wrapped in a list that holds exactly one entry.
            // ToLinkButton(LinkButtonList) reads only the first entry on the way back.
            LinkButtonList target = new LinkButtonList();

            target.Add(ToIFLinkButton(source));

           return target;
        }

        /// <summary>
        /// 画面遷移ボタン情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static IF.Common.LinkButtonNS.LinkButton ToIFLinkButton(PanelControls.LinkButton source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            IF.Common.LinkButtonNS.LinkButton target = new IF.Common.LinkButtonNS.LinkButton();

            target.ID = source.ID;
            target.Name = source.Name;
            // Enable is sent as the Entry flag through OAPConvert.OFFON. ToLinkButton maps Entry
            // back onto Enable the same way.
            target.Entry = OAPConvert.OFFON(source.Enable);

            return target;
        }

        /// <summary>
        /// カスタム設定情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static CustomSetting ToCustomSetting(CustomButton source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            CustomSetting target = new CustomSetting();

            target.ID = source.ID;
            // A blank or whitespace-only button name is sent as null.
            if (source.Name != null && source.Name.Trim() != string.Empty)
            {
                target.Name = source.Name;
            }
            else
            {
                target.Name = null;
            }

            // The button's Enable flag is stored in the setting's Type field. ToPrintObjectScreen
            // reads Type back into CustomButton.Enable.
            target.Type = OAPConvert.OFFON(source.Enable);

            return target;
            }
        #endregion

        #region IF → Control

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Screen ToScreen(DirectoryScreen source)
      {
          if (source == null)
          {
              throw new ArgumentNullException("source");
          }

            Screen target = new Screen();

            // A null LinkButton gives a null LinkButtonList, so the screen is sent without one.
            target.LinkButtonList = ToLinkButtonLst(source.LinkButton);

            target.Directory = new IF.Common.ScreenNS.Directory();
            // ButtonSize is sent as its numeric value in string form, and ToDirectoryScreen parses
            // it back with int.Parse.
            target.Directory.ListType = ((int)source.ButtonSize).ToString();
            // ServerStatusButton must be non-null, because ToIFLinkButton throws on null.
            target.Directory.DynamicLinkButton = ToIFLinkButton(source.ServerStatusButton);

            return target;
        }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Screen ToScreen(PrintObjectScreen source)
      {
          if (source == null)
          {
              throw new ArgumentNullException("source");
          }

          Screen target = new Screen();

            // Every print-object screen gets a FileList, so ToPrintObjectScreen always finds one
            // on a screen built here.
            target.FileList = new IF.Common.ScreenNS.FileList();

            // CustomButton and ServerStatusButton must both be non-null, because ToCustomSetting
            // and ToIFLinkButton throw on null.
            target.FileList.CustomSetting = ToCustomSetting(source.CustomButton);
            target.FileList.DynamicLinkButton = ToIFLinkButton(source.ServerStatusButton);
            // The delete, select-all and file-info buttons are always created, each with an Entry
            // flag taken from its matching Enable property.
            target.FileList.DeleteButton = new DeleteButton();
            target.FileList.DeleteButton.Entry = OAPConvert.OFFON(source.EnableDeleteButton);
            target.FileList.SelectAllButton = new SelectAllButton();
            target.FileList.SelectAllButton.Entry = OAPConvert.OFFON(source.EnableSelectAllButton);
            target.FileList.FileLinkButton = new FileLinkButton();
            target.FileList.FileLinkButton.Entry = OAPConvert.OFFON(source.EnablePrintObjectInfoButton);
            // ButtonSize goes into ListType as a decimal string, the same as on directory screens.
            target.FileList.ListType = ((int)source.ButtonSize).ToString();

           return target;
        }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Screen ToScreen(ServerStatusScreen source)
      {
          if (source == null)
          {
              throw new ArgumentNullException("source");
          }

          Screen target = new Screen();

            target.Polling = new IF.Common.ScreenNS.Polling();
            // The polling interval is sent as a decimal string, for example 30 as "30".
            // ToServerStatusScreen parses it back.
            target.Polling.Interval = source.PollingInterval.ToString();

            return target;
       }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Screen ToScreen(CustomSettingScreen source)
      {
          if (source == null)
          {
              throw new ArgumentNullException("source");
          }

          Screen target = new Screen();

            // Custom-setting screens carry only their link button list. A null LinkButton leaves
            // the list null.
            target.LinkButtonList = ToLinkButtonLst(source.LinkButton);

            return target;
        }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Screen ToScreen(ApplicationAuthenticationScreen source)
      {
          if (source == null)
          {
              throw new ArgumentNullException("source");
          }

          Screen target = new Screen();

            // Authentication screens likewise carry only their link button list.
            target.LinkButtonList = ToLinkButtonLst(source.LinkButton);

            return target;
        }
        #endregion
    
        /// <summary>
        /// 画面遷移ボタン情報を変換する。
        /// </summary>
        /// <param name="source">変換元情報</param>
        /// <returns>変換結果</returns>
        private static LinkButton ToLinkButton(LinkButtonList source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // The result starts as a placeholder button with ID and Name "Link", and that
            // placeholder is returned unchanged when the list is empty.
            LinkButton target = new LinkButton("Link", "Link");

            // ArraySize is compared as the string "0". When the list is not empty, only its first
            // entry is used and any others are ignored.
            if (source.ArraySize != "0" && source.LinkButton[0] != null)
            {
                target = ToLinkButton(source.LinkButton[0]);
            }

            return target;
        }

        /// <summary>
        /// 画面遷移ボタン情報を変換する。
        /// </summary>
        /// <param name="source">変換元情報</param>
        /// <returns>変換結果</returns>
        private static LinkButton ToLinkButton(IF.Common.LinkButtonNS.LinkButton source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // The placeholder constructor supplies NextScreenID, which this method never sets.
            // Callers that copy NextScreenID therefore get the constructor's value.
            LinkButton target = new LinkButton("Link", "Link");

            // ID and Name are copied as they are; Entry is mapped back onto Enable.
            target.ID = source.ID;
            target.Name = source.Name;
            target.Enable = OAPConvert.OFFON(source.Entry);

            return target;
        }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換元情報</param>
        /// <returns>変換結果</returns>
        private static DirectoryScreen ToDirectoryScreen(Screen source)
           {
            if (source == null)
           {
                throw new SDKLibraryArgumentNullException("source");
        }

            // ID and Message go to the constructor. The fields below overwrite only what the
            // source actually contains.
            DirectoryScreen target = new DirectoryScreen(source.ID, source.Message);

            if (source.LinkButtonList != null)
           {
                // The converted values are copied into the screen's own LinkButton instead of
                // replacing it. This relies on the DirectoryScreen constructor having created that
                // button.
                LinkButton linkButton = ToLinkButton(source.LinkButtonList);
                target.LinkButton.Enable = linkButton.Enable;
                target.LinkButton.ID = linkButton.ID;
                target.LinkButton.Name = linkButton.Name;
                target.LinkButton.NextScreenID = linkButton.NextScreenID;
}

            if (source.Directory != null)
           {
                // ListType must hold a decimal integer; it is parsed and cast to ButtonSize.
                target.ButtonSize = (ButtonSize)int.Parse(source.Directory.ListType);

                if (source.Directory.DynamicLinkButton != null)
               {
                    // The server-status button is filled in place, field by field, in the same way
                    // as the link button above.
                    LinkButton linkButton = ToLinkButton(source.Directory.DynamicLinkButton);
                    target.ServerStatusButton.Enable = linkButton.Enable;
                    target.ServerStatusButton.ID = linkButton.ID;
                    target.ServerStatusButton.Name = linkButton.Name;
                    target.ServerStatusButton.NextScreenID = linkButton.NextScreenID;
        }
    }

            return target;
        }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換元情報</param>
        /// <returns>変換結果</returns>
        private static PrintObjectScreen ToPrintObjectScreen(Screen source)
           {
            if (source == null)
           {
                throw new SDKLibraryArgumentNullException("source");
           }

            // Any part missing from FileList leaves that property at the value the
            // PrintObjectScreen constructor gave it.
            PrintObjectScreen target = new PrintObjectScreen(source.ID, source.Message);

            if (source.FileList != null)
           {
                // 上部ボタン ＋ ファイル情報ボタン
                if (source.FileList.CustomSetting != null)
               {
                    // The setting's Type flag becomes the button's Enable. The Name is copied as
                    // it is, with no blank-to-null step.
                    target.CustomButton.ID = source.FileList.CustomSetting.ID;
                    target.CustomButton.Enable = OAPConvert.OFFON(source.FileList.CustomSetting.Type);
                    target.CustomButton.Name = source.FileList.CustomSetting.Name;
                }

                // 上部ボタン ＋ サーバーステータスボタン
                if (source.FileList.DynamicLinkButton != null)
               {
                    // The converted values are copied into the screen's existing
                    // ServerStatusButton, keeping the object the screen owns.
                    LinkButton linkButton = ToLinkButton(source.FileList.DynamicLinkButton);
                    target.ServerStatusButton.Enable = linkButton.Enable;
                    target.ServerStatusButton.ID = linkButton.ID;
                    target.ServerStatusButton.Name = linkButton.Name;
                    target.ServerStatusButton.NextScreenID = linkButton.NextScreenID;
           }

                // 上部ボタン ＋ 削除ボタン
                if (source.FileList.DeleteButton != null)
               {
                    // Each button flag is read from Entry through OAPConvert.OFFON only when that
                    // button exists.
                    target.EnableDeleteButton = OAPConvert.OFFON(source.FileList.DeleteButton.Entry);
                }

                // 上部ボタン ＋ 全選択ボタン
                if (source.FileList.SelectAllButton != null)
               {
                    target.EnableSelectAllButton = OAPConvert.OFFON(source.FileList.SelectAllButton.Entry);
                }

                // ファイル情報ボタン
                if (source.FileList.FileLinkButton != null)
               {
                    target.EnablePrintObjectInfoButton = OAPConvert.OFFON(source.FileList.FileLinkButton.Entry);
                }
            }

            return target;
        }

        /// <summary>
        /// 画面情報を変換する。
        /// </summary>
        /// <param name="source">変換元情報</param>
        /// <returns>変換結果</returns>
        private static ServerStatusScreen ToServerStatusScreen(Screen source)
           {
            if (source == null)
           {
                throw new SDKLibraryArgumentNullException("source");
           }

            // ID and Message go to the constructor; only the polling interval is added after that.
            ServerStatusScreen target = new ServerStatusScreen(source.ID, source.Message);

            if (source.Polling != null)
           {
                // Interval must hold a decimal integer. Without Polling, PollingInterval keeps its
                // constructor value.
                target.PollingInterval = int.Parse(source.Polling.Interval);
            }

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(DateAndTimeControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.DateAndTimeControl = new IF.Common.ControlNS.DateAndTimeControl();
            target.DateAndTimeControl.Value = new IF.Common.ControlNS.Value();
            // DisplayType is written first and then read back as an int for the switch, so each
            // case compares against the DateTimeFormat member's numeric value.
            target.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();
            switch (Convert.ToInt32(target.DateAndTimeControl.DisplayType))
            {
                // The date-and-time format sends all five parts: year, month, day, hour and
                // minute.
                case (int)DateTimeFormat.DateTime:
                    target.DateAndTimeControl.Value.Year = source.Year.ToString();
                    target.DateAndTimeControl.Value.Month = source.Month.ToString();
                    target.DateAndTimeControl.Value.Day = source.Day.ToString();
                    target.DateAndTimeControl.Value.Hour = source.Hour.ToString();
                    target.DateAndTimeControl.Value.Minute = source.Minute.ToString();
                    break;

                // The date-only format sends year, month and day and leaves the hour and minute
                // unset.
                case (int)DateTimeFormat.Date:
                    target.DateAndTimeControl.Value.Year = source.Year.ToString();
                    target.DateAndTimeControl.Value.Month = source.Month.ToString();
                    target.DateAndTimeControl.Value.Day = source.Day.ToString();
                    break;

                // The time-only format sends hour and minute and leaves the date parts unset.
                case (int)DateTimeFormat.Time:
                    target.DateAndTimeControl.Value.Hour = source.Hour.ToString();
                    target.DateAndTimeControl.Value.Minute = source.Minute.ToString();
                    break;

                // This format sends all five parts, plus the UTC offset when there is one.
                case (int)DateTimeFormat.DateTime_TimeZone:
                    target.DateAndTimeControl.Value.Year = source.Year.ToString();
                    target.DateAndTimeControl.Value.Month = source.Month.ToString();
                    target.DateAndTimeControl.Value.Day = source.Day.ToString();
                    target.DateAndTimeControl.Value.Hour = source.Hour.ToString();
                    target.DateAndTimeControl.Value.Minute = source.Minute.ToString();
                    // TimeZone2 is added only when UtcOffset exists. Without it, the value carries
                    // no offset part.
                    if (source.UtcOffset != null)
                    {
                        target.DateAndTimeControl.Value.TimeZone2 = new IF.Common.ControlNS.TimeZone2();
                        target.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
                        target.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
                    }
                    break;
            }

            // DefaultType is written for every format, including any format that the switch above
            // does not handle.
            target.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(NumericControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.NumericControl = new IF.Common.ControlNS.NumericControl();
            // Each numeric setting is sent as a decimal string: the value, the asterisk display
            // kind, the input kind, and the length limits as Max and Min.
            target.NumericControl.Value = source.Value.ToString();
            target.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            target.NumericControl.InputType = ((int)source.InputType).ToString();
            target.NumericControl.Max = source.MaxLength.ToString();
            target.NumericControl.Min = source.MinLength.ToString();

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(SearchStringControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.SearchStringControl = new IF.Common.ControlNS.SearchStringControl();
            target.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            target.SearchStringControl.ListButton = new IF.Common.ControlNS.ListButton();
            // ListButton is read without a null check, so it must be non-null. A blank button name
            // is sent as null.
            target.SearchStringControl.ListButton.ID = source.ListButton.ID;
            if (source.ListButton.Name != null && source.ListButton.Name.Trim() != string.Empty)
            {
                target.SearchStringControl.ListButton.Name = source.ListButton.Name;
            }
            else
            {
                target.SearchStringControl.ListButton.Name = null;
            }
            target.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
            target.SearchStringControl.Max = source.MaxLength.ToString();
            target.SearchStringControl.Min = source.MinLength.ToString();
            target.SearchStringControl.StringInputUseSetting = ((int)source.StringInputUseSetting).ToString();
            // The search text is copied as it is, so a blank string stays blank here, unlike in
            // the StringControl conversion.
            target.SearchStringControl.Value = source.Text;

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(StaticMultipleSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.StaticMultipleSelectionControl = new IF.Common.ControlNS.StaticMultipleSelectionControl();
            target.StaticMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            target.StaticMultipleSelectionControl.SelectionList = new IF.Common.ControlNS.SelectionList();
            target.StaticMultipleSelectionControl.ValueList = new IF.Common.ControlNS.ValueList();

            IF.Common.ControlNS.Selection selection;
            // Every choice goes into SelectionList, and only the selected ones also add their ID
            // to ValueList. For choices A (selected), B and C (selected), SelectionList is A, B, C
            // and ValueList is A, C.
            foreach (Selection value in source.MultipleSelections)
            {
                selection = new IF.Common.ControlNS.Selection();
                selection.ID = value.ID;
                selection.Name = value.Name;

                if (value.Selected)
                {
                    target.StaticMultipleSelectionControl.ValueList.Add(value.ID);
                }
                target.StaticMultipleSelectionControl.SelectionList.Add(selection);
            }

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(DynamicMultipleSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.DynamicMultipleSelectionControl = new IF.Common.ControlNS.DynamicMultipleSelectionControl();
            target.DynamicMultipleSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            target.DynamicMultipleSelectionControl.ValueList = new IF.Common.ControlNS.DynamicValueList();

            IF.Common.ControlNS.DynamicSelection dynamicSelection;
            // Each default selection becomes a DynamicSelection whose Value holds the selection's
            // ID. The Selected flag is not read here.
            foreach (Selection value in source.DefaultSelections)
            {
                dynamicSelection = new IF.Common.ControlNS.DynamicSelection();
                dynamicSelection.Value = value.ID;
                dynamicSelection.Name = value.Name;
                target.DynamicMultipleSelectionControl.ValueList.Add(dynamicSelection);
            }

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(StaticSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.StaticSelectionControl = new IF.Common.ControlNS.StaticSelectionControl();
            target.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            target.StaticSelectionControl.SelectionList = new IF.Common.ControlNS.SelectionList();

            IF.Common.ControlNS.Selection selection;
            foreach (Selection value in source.Selections)
            {
                selection = new IF.Common.ControlNS.Selection();
                selection.ID = value.ID;
                // A blank or whitespace-only choice name is sent as null.
                if (value.Name != null && value.Name.Trim() != string.Empty)
                {
                    selection.Name = value.Name;
                }
                else
                {
                    selection.Name = null;
                }
                target.StaticSelectionControl.SelectionList.Add(selection);
            }

            // DefaultID is the pre-selected choice and is copied without a blank check.
            target.StaticSelectionControl.Value = source.DefaultID;

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(StringControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.StringControl = new IF.Common.ControlNS.StringControl();
            // Blank or whitespace-only text is sent as null.
            if (source.Text != null && source.Text.Trim() != string.Empty)
            {
                target.StringControl.Value = source.Text;
            }
            else
            {
                target.StringControl.Value = null;
            }
            target.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            // The keyboard kind is sent only for NoDisplayNotCheckAsterisk, or for
            // NoDisplayCheckAsterisk with a keyboard other than Default. For example,
            // NoDisplayCheckAsterisk with the Default keyboard leaves KeyBoardType unset.
            if (source.AsteriskDisplayType == AsteriskDisplayType.NoDisplayNotCheckAsterisk ||
                (source.AsteriskDisplayType == AsteriskDisplayType.NoDisplayCheckAsterisk && source.KeyBoardType != KeyBoardType.Default))
            {
                target.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            }
            // The length limits are sent as decimal strings in Max and Min.
            target.StringControl.Max = source.MaxLength.ToString();
            target.StringControl.Min = source.MinLength.ToString();

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(StringSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.StringSelectionControl = new IF.Common.ControlNS.StringSelectionControl();
            // The keyboard kind is always sent here, unlike the conditional rule for
            // StringControl.
            target.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            target.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            target.StringSelectionControl.ListButton = new IF.Common.ControlNS.ListButton();
            // ListButton must be non-null. A blank button name is sent as null, the same as for
            // SearchStringControl.
            target.StringSelectionControl.ListButton.ID = source.ListButton.ID;
            if (source.ListButton.Name != null && source.ListButton.Name.Trim() != string.Empty)
            {
                target.StringSelectionControl.ListButton.Name = source.ListButton.Name;
            }
            else
            {
                target.StringSelectionControl.ListButton.Name = null;
            }
            target.StringSelectionControl.Max = source.MaxLength.ToString();
            target.StringSelectionControl.Min = source.MinLength.ToString();
            // The text is copied as it is, without the blank-to-null step that StringControl
            // applies.
            target.StringSelectionControl.Value = source.Text;

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(TextControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.TextControl = new IF.Common.ControlNS.TextControl();
            // The text is copied without any blank check.
            target.TextControl.Value = source.Text;

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(ToggleControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.ToggleControl = new IF.Common.ControlNS.ToggleControl();
            // The toggle state goes through OAPConvert.ONOFF, while the other flags in this class
            // use OFFON.
            target.ToggleControl.Value = OAPConvert.ONOFF(source.State);
            // A blank or whitespace-only label on either toggle button is sent as null.
            if (source.FalseButtonName != null && source.FalseButtonName.Trim() != string.Empty)
            {
                target.ToggleControl.FalseButtonName = source.FalseButtonName;
            }
            else
            {
                target.ToggleControl.FalseButtonName = null;
            }
            if (source.TrueButtonName != null && source.TrueButtonName.Trim() != string.Empty)
            {
                target.ToggleControl.TrueButtonName = source.TrueButtonName;
            }
            else
            {
                target.ToggleControl.TrueButtonName = null;
            }

            return target;
        }

        /// <summary>
        /// パネル制御情報を変換する。
        /// </summary>
        /// <param name="source">変換ソース</param>
        /// <returns>変換結果</returns>
        private static Control ToControl(DynamicSelectionControl source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            Control target = new Control();

            target.DynamicSelectionControl = new IF.Common.ControlNS.DynamicSelectionControl();
            // ButtonSize is sent as a decimal string in ListType.
            target.DynamicSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            // A blank or whitespace-only default ID is sent as null, so no choice is marked as the
            // default.
            if (source.DefaultID != null && source.DefaultID.Trim() != string.Empty)
            {
                target.DynamicSelectionControl.Value = source.DefaultID;
            }
            else
            {
                target.DynamicSelectionControl.Value = null;
            }
            // The list button's label goes into the control's Name, and a blank label becomes
            // null.
            if (source.ListButtonName != null && source.ListButtonName.Trim() != string.Empty)
            {
                target.DynamicSelectionControl.Name = source.ListButtonName;
            }
            else
            {
                target.DynamicSelectionControl.Name = null;
            }
            return target;
        }
        #endregion
    }
}
