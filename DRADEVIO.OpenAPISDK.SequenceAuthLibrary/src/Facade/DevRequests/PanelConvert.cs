/*
 * Converts panel-side screens, input controls, selection lists, events and input values into the
 * SDK's interface-model objects and back. The interface side stores enums and numbers as strings.
 * Public entry methods switch on a type enum and hand off to private overloads, one per concrete
 * subtype, each of which builds a fresh target with its type-specific sub-object. The entry method
 * then stamps the shared fields (ID, message, numeric type codes) onto whatever the overload
 * returned, so the overload must run before those assignments. Reverse conversions read the same
 * strings back with int.Parse and cast them to the enums, so both directions must agree on the
 * integer codes.
 */
using System;
using CommonNS = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using Fx = DRADEVIO.OpenAPISDK.CommonLibrary;
using ControlNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS;
using PanelControlNS = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using InputControlNS = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using PanelScreenNS = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using SdkScreenNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {
    using Common = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
    /// <summary>
    /// All members are static and the class keeps no state between calls.
    /// </summary>
    class PanelConvert {

        #region ToSdkScreen

        // 認証アプリ画面から認証ライブラリ画面へ変換
        public static SdkScreenNS.Screen ToScreen(PanelScreenNS.PanelScreen source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // Starts from a blank Screen so that screen types with no case below still yield an
            // object. For example, a Message screen skips the switch and leaves with only ID and
            // Type set.
            SdkScreenNS.Screen sdkScreen = new SdkScreenNS.Screen();
            switch (source.Type) {
                case PanelScreenNS.PanelScreenType.CustomSetting: // 個別設定
                    // Each overload returns a newly built Screen and replaces the blank one, so
                    // anything assigned to sdkScreen before the switch would be lost.
                    sdkScreen = ToScreen((PanelScreenNS.CustomSettingScreen)source);
                    break;
                case PanelScreenNS.PanelScreenType.UserRegistration: // ユーザー登録
                    sdkScreen = ToScreen((PanelScreenNS.UserRegistrationScreen)source);
                    break;
                case PanelScreenNS.PanelScreenType.Authentication: // 認証（カスタム認証・OpenAPI認証）
                    // The Authentication type code covers two classes. A runtime type test picks
                    // the overload, and AnyParameterInputScreen goes to the overload that returns
                    // a Screen with no link button list.
                    if (source is PanelScreenNS.AnyParameterInputScreen) {
                        sdkScreen = ToScreen((PanelScreenNS.AnyParameterInputScreen)source);
                    }
                    else {
                        sdkScreen = ToScreen((PanelScreenNS.AuthenticationScreen)source);
                    }
                    break;
            }
            
            // Shared fields are set only after the switch, because the overload has just replaced
            // the object they belong on.
            sdkScreen.ID = source.ID;

            // エラー画面以外はメッセージを表示する
            if (source.Type != PanelScreenNS.PanelScreenType.Message) {
                sdkScreen.Message = source.Message;
            }
            // The enum is written as its decimal integer, for example a value of 2 becomes "2".
            // ToPanelScreen parses this back with int.Parse.
            sdkScreen.Type = ((int)source.Type).ToString();
            return sdkScreen;
        }
        #endregion ToSdkScreen

        #region ToPanelScreen

        // 認証ライブラリ画面から認証アプリ画面へ変換
        public static PanelScreenNS.PanelScreen ToPanelScreen(SdkScreenNS.Screen source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            PanelScreenNS.PanelScreen screen = null;
            // int.Parse throws FormatException on a non-numeric Type and ArgumentNullException on
            // a null one. A string must therefore be set before this conversion is called.
            switch ((PanelScreenNS.PanelScreenType)(int.Parse(source.Type))) {
                case PanelScreenNS.PanelScreenType.Authentication:
                    break;

                case PanelScreenNS.PanelScreenType.CustomSetting:
                    break;
            }
            return screen;
        }
        #endregion ToPanelScreen

        #region ToControl

        // 認証アプリコントロールから認証ライブラリコントロールへ変換
        public static ControlNS.Control ToControl(InputControlNS.InputControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            // Same pattern as ToScreen: a blank Control is the fallback, and each case replaces it
            // with a Control whose type-specific member has been filled.
            ControlNS.Control control = new ControlNS.Control();
            switch (source.Type) {
                case InputControlNS.InputControlType.DateAndTime: // 日時入力
                    control = ToControl((InputControlNS.DateAndTimeControl)source);
                    break;
                case InputControlNS.InputControlType.Numeric: // 数値入力
                    control = ToControl((InputControlNS.NumericControl)source);
                    break;
                case InputControlNS.InputControlType.SearchString: // 検索文字列入力
                    control = ToControl((InputControlNS.SearchStringControl)source);
                    break;
                case InputControlNS.InputControlType.StaticMultipleSelection: // 静的ﾘｽﾄ (複数選択)
                    control = ToControl((InputControlNS.StaticMultipleSelectionControl)source);
                    break;
                case InputControlNS.InputControlType.StaticSelection: // 静的ﾘｽﾄ (単一選択)
                    control = ToControl((InputControlNS.StaticSelectionControl)source);
                    break;
                case InputControlNS.InputControlType.String: // 文字列入力
                    control = ToControl((InputControlNS.StringControl)source);
                    break;
                case InputControlNS.InputControlType.StringSelection: // 静的ﾘｽﾄ (単一文字列)
                    control = ToControl((InputControlNS.StringSelectionControl)source);
                    break;
                case InputControlNS.InputControlType.Text: // 参照文字列
                    control = ToControl((InputControlNS.TextControl)source);
                    break;
                case InputControlNS.InputControlType.Toggle: // トグルボタン
                    control = ToControl((InputControlNS.ToggleControl)source);
                    break;
                case InputControlNS.InputControlType.DynamicSelection: // 動的ﾘｽﾄ
                    control = ToControl((InputControlNS.DynamicSelectionControl)source);
                    break;
            }
            // Common properties are copied after dispatch onto the object returned by the subtype
            // overload. The panel-side Name is stored in CustomName.
            control.ID = source.ID;
            control.CustomName = source.Name;
            control.Message = source.Message;
            // These four enum fields travel as integer strings. ToInputControl parses each one
            // back with int.Parse and casts it to the matching enum.
            control.Type = ((int)source.Type).ToString();
            control.MeaningType = ((int)source.MeaningType).ToString();
            control.UsageType = ((int)source.UsageType).ToString();
            control.EditType = ((int)source.EditType).ToString();
            // An Icon is always attached, even when IconNo is 0, which gives Icon.No "0". ToIcon
            // instead returns null for values of 0 or less. ToIconNo turns "0" back into 0 either
            // way.
            control.Icon = new Common.IconNS.Icon();
            control.Icon.No = source.IconNo.ToString();
            control.CustomScreenUpdateSetting = new Common.ControlNS.CustomScreenUpdateSetting();
            // UpdateScreenAfterInput is carried in CustomScreenUpdateSetting.Enable. The reverse
            // conversion reads the same field back into UpdateScreenAfterInput.
            control.CustomScreenUpdateSetting.Enable = CommonNS.OAPConvert.OFFON(source.UpdateScreenAfterInput);
            return control;
        }
        #endregion ToControl

        #region ToInputControl

        // 認証ライブラリコントロールから認証アプリのコントロールへ変換
        public static InputControlNS.InputControl ToInputControl(ControlNS.Control source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            InputControlNS.InputControl control = null;
            // Every case builds the concrete subtype by passing ID, Name and Message to its
            // constructor. A code not listed here leaves control null.
            switch ((InputControlNS.InputControlType)(int.Parse(source.Type))) {
                case InputControlNS.InputControlType.DateAndTime: // 日時入力
                    control = new InputControlNS.DateAndTimeControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.DynamicSelection: // 動的ﾘｽﾄ
                    control = new InputControlNS.DynamicSelectionControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.Numeric: // 数値入力
                    control = new InputControlNS.NumericControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.SearchString: // 検索文字列入力
                    control = new InputControlNS.SearchStringControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.StaticMultipleSelection: // 静的ﾘｽﾄ (複数選択)
                    control = new InputControlNS.StaticMultipleSelectionControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.StaticSelection: // 静的ﾘｽﾄ (単一選択)
                    control = new InputControlNS.StaticSelectionControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.String: // 文字列入力
                    control = new InputControlNS.StringControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.StringSelection: // 静的ﾘｽﾄ (単一文字列)
                    control = new InputControlNS.StringSelectionControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.Text: // 参照文字列
                    control = new InputControlNS.TextControl(source.ID, source.Name, source.Message);
                    break;
                case InputControlNS.InputControlType.Toggle: // トグルボタン
                    control = new InputControlNS.ToggleControl(source.ID, source.Name, source.Message);
                    break;
            }
            // These parses need the numeric strings that ToControl writes. A null or non-numeric
            // value throws before the control is returned.
            control.MeaningType = (InputControlNS.MeaningType)int.Parse(source.MeaningType);
            control.UsageType = (InputControlNS.UsageType)int.Parse(source.UsageType);
            control.EditType = (InputControlNS.EditType)int.Parse(source.EditType);
            // Without an Icon element, IconNo keeps whatever value the control's constructor gave
            // it.
            if (source.Icon != null) {
                control.IconNo = ToIconNo(source.Icon);
            }
            // When no update setting is sent, UpdateScreenAfterInput keeps its constructor value.
            if (source.CustomScreenUpdateSetting != null) {
                control.UpdateScreenAfterInput = CommonNS.OAPConvert.OFFON(source.CustomScreenUpdateSetting.Enable);
            }
            return control;
        }
        #endregion ToInputControl

        #region ToIcon

        /// <summary>
        /// アイコン情報へ変換します
        /// </summary>
        /// <param name="source">アイコン情報(数値)</param>
        /// <returns>アイコン情報</returns>
        public static Common.IconNS.Icon ToIcon(int source) {
            // Only positive numbers produce an icon. For example, 0 or -3 give null, and 7 gives
            // an Icon with No "7".
            if (source <= 0) {
                return null;
            }
            Common.IconNS.Icon icon = new Common.IconNS.Icon();
            icon.No = source.ToString();
            return icon;
        }

        /// <summary>
        /// アイコンNoへ変換します
        /// </summary>
        /// <param name="source">アイコン情報</param>
        /// <returns>アイコンNo</returns>
        public static int ToIconNo(Common.IconNS.Icon source) {
            // This mirrors ToIcon: a missing icon maps back to 0. int.Parse throws if No is null
            // or not numeric.
            if (source == null) {
                return 0;
            }
            return int.Parse(source.No);
        }
        #endregion ToIcon

        #region ToSelectionData

        // 選択肢一覧情報から認証アプリの選択肢情報へ変換
        public static Common.SelectionDataNS.SelectionData ToSelectionData(InputControlNS.SelectionCollection source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            Common.SelectionDataNS.SelectionData selectionData = new Common.SelectionDataNS.SelectionData();
            // A non-empty collection is written with EndFlag "1", TotalItem set to its count and
            // each ID/Name pair in order. For three selections that is EndFlag "1", TotalItem "3"
            // and three entries.
            if (source.Count > 0) {
                selectionData.EndFlag = "1";
                selectionData.TotalItem = source.Count.ToString();
                selectionData.SelectionList = new Common.SelectionDataNS.SelectionList();
                foreach (InputControlNS.Selection selection in source) {
                    Common.SelectionDataNS.Selection selectData = new Common.SelectionDataNS.Selection();
                    selectData.ID = selection.ID;
                    selectData.Name = selection.Name;
                    selectionData.SelectionList.Add(selectData);
                }
            }
            else {
                // An empty collection sets only EndFlag "2". TotalItem and SelectionList stay
                // unset.
                selectionData.EndFlag = "2";
            }
            return selectionData;
        }
        #endregion ToSelectionData

        #region ToSelectionCollection

        // 認証アプリ選択肢情報から認証ライブラリの選択肢一覧情報へ変換
        public static InputControlNS.SelectionCollection ToSelectionCollection(Common.SelectionDataNS.SelectionData source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            InputControlNS.SelectionCollection selections = new InputControlNS.SelectionCollection();
            
            // 選択肢を追加する
            if (source.SelectionList != null && source.SelectionList.Selection != null) {
                // The loop bound comes from the ArraySize string, not from the Selection array's
                // length. ArraySize must therefore be numeric and no larger than the array, or
                // parsing or indexing throws. The bound is re-parsed on every pass.
                for (int i = 0; i < int.Parse(source.SelectionList.ArraySize); i++) {
                    Common.SelectionDataNS.Selection selection = source.SelectionList.Selection[i];
                    InputControlNS.Selection selects = new InputControlNS.Selection(selection.ID, selection.Name);
                    selections.Add(selects);
                }
            }
            return selections;
        }
        #endregion ToSelectionCollection
        
        #region ToEventInfo

        // 認証アプリスクリーンイベント情報から認証ライブラリのイベント情報へ変換する
        public static Common.EventInfoNS.EventInfo ToEventInfo(PanelScreenNS.ScreenEventInfo source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            Common.EventInfoNS.EventInfo eventInfo = new Common.EventInfoNS.EventInfo();

            // イベントタイプを設定する
            eventInfo.Type = 0.ToString();

            // The Screen and Source sub-objects are created only when the matching ID is non-null.
            // Otherwise they stay null, and the event carries no element for them.
            if (source.ScreenID != null) {
                eventInfo.Screen = new Common.EventInfoNS.Screen();
                eventInfo.Screen.ID = source.ScreenID;
            }

            if (source.ControlID != null) {
                eventInfo.Source = new Common.EventInfoNS.Source();
                eventInfo.Source.ID = source.ControlID;
            }
            return eventInfo;
        }
        #endregion ToEventInfo

        #region ToScreenEventInfo

        // 認証ライブラリのイベント情報から認証アプリスクリーンイベント情報へ変換する
        public static PanelScreenNS.ScreenEventInfo ToScreenEventInfo(Common.EventInfoNS.EventInfo source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // This reads Screen.ID and Source.ID directly. Both sub-objects must be present, or a
            // NullReferenceException is thrown.
            return new PanelScreenNS.ScreenEventInfo(source.Screen.ID, source.Source.ID);
        }
        #endregion ToScreenEventInfo

        #region ToValueListList

        // 認証アプリコントロール入力値情報から認証ライブラリの値一覧情報へ変換する
        public static Common.ValueListListNS.ValueListList ToValueListList(PanelControlNS.InputControlValueCollection source) {
            // source is enumerated without a null test, so a null collection throws here rather
            // than yielding an empty list.
            Common.ValueListListNS.ValueListList valueListList = new Common.ValueListListNS.ValueListList();
            foreach (InputControlNS.InputControlValue inputControlValue in source) {
                Common.ValueListListNS.ValueList valueList = new Common.ValueListListNS.ValueList();
                valueList.ID = inputControlValue.ControlID;

                // 複数選択だったら配列で入力データを取得する
                if (inputControlValue.IsStaticMultipleSelection) {
                    valueList.Value = inputControlValue.GetValueStringArray();
                }
                else {
                    valueList.Add(inputControlValue.Value);
                }
                valueListList.Add(valueList);
            }
            return valueListList;
        }
        #endregion ToValueListList

        #region ToInputControlValueCollection

        // 認証ライブラリの値一覧情報から認証アプリコントロール入力値情報へ変換する
        public static PanelControlNS.InputControlValueCollection ToInputControlValueCollection(Common.ValueListListNS.ValueListList source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            PanelControlNS.InputControlValueCollection inputValues = new PanelControlNS.InputControlValueCollection();
            // A ValueListList without a ValueList array produces an empty collection instead of
            // failing. Each entry becomes one InputControlValue built from its ID and Value.
            if (source.ValueList != null) {
                foreach (Common.ValueListListNS.ValueList value in source.ValueList) {
                    inputValues.Add(new InputControlNS.InputControlValue(value.ID, value.Value));
                }
            }
            return inputValues;
        }
        #endregion ToInputControlValueCollection

        #region ToCustomValue

        // 認証アプリ画面値情報から認証ライブラリのカスタム値情報へ変換する
        public static Common.CustomValueNS.CustomValue ToCustomValue(PanelScreenNS.PanelScreenValue source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            Common.CustomValueNS.CustomValue customValue = new Common.CustomValueNS.CustomValue();

            // The screen ID becomes the custom value's ID. The control values are converted by
            // ToValueListList, which requires InputControlValues to be non-null.
            customValue.ID = source.ScreenID;

            customValue.ValueListList = ToValueListList(source.InputControlValues);
            return customValue;
        }
        #endregion ToCustomValue

        #region ToPanelScreenValue

        // 認証ライブラリのカスタム値情報から認証アプリ画面値情報へ変換する
        public static PanelScreenNS.PanelScreenValue ToPanelScreenValue(Common.CustomValueNS.CustomValue source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // When either level of the value list is missing, the constructor that takes only the
            // screen ID is used, so no value collection is built.
            if (source.ValueListList != null && source.ValueListList.ValueList != null) {
                return new PanelScreenNS.PanelScreenValue(source.ID, ToInputControlValueCollection(source.ValueListList));
            }
            else {
                return new PanelScreenNS.PanelScreenValue(source.ID);
            }
        }
        #endregion ToPanelScreenValue

        #region ToScreen

        /// <summary>
        /// The panel side has at most one link button, and the interface side expects a list. A
        /// present button becomes a one-element list, and an absent one leaves LinkButtonList null
        /// on the screen.
        /// </summary>
        private static SdkScreenNS.LinkButtonList ToLinkButtonLst(PanelControlNS.LinkButton source) {
            if (source == null) {
                return null;
            }
            
            SdkScreenNS.LinkButtonList linkButtonLst = new SdkScreenNS.LinkButtonList();
            linkButtonLst.Add(ToIFLinkButton(source));
            return linkButtonLst;
        }

        private static SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton ToIFLinkButton(PanelControlNS.LinkButton source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }

            SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton linkedButton = new SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton();
            // The ID is read through the PanelButton view of the button. Entry holds the Enable
            // flag converted by OAPConvert.OFFON.
            linkedButton.ID = ((PanelControlNS.PanelButton)source).ID;
            linkedButton.Name = source.Name;
            linkedButton.Entry = CommonNS.OAPConvert.OFFON(source.Enable);
            return linkedButton;
        }


        private static SdkScreenNS.Screen ToScreen(PanelScreenNS.CustomAuthenticationScreen source) {
            SdkScreenNS.Screen sdkScreen = new SdkScreenNS.Screen();
            sdkScreen.LinkButtonList = ToLinkButtonLst(source.LinkButton);
            return sdkScreen;
        }

        /// <summary>
        /// Each screen overload creates a fresh Screen holding only its link button list. The
        /// public ToScreen adds ID, Message and Type afterwards.
        /// </summary>
        private static SdkScreenNS.Screen ToScreen(PanelScreenNS.UserRegistrationScreen source) {
            SdkScreenNS.Screen sdkScreen = new SdkScreenNS.Screen();
            sdkScreen.LinkButtonList = ToLinkButtonLst(source.LinkButton);
            return sdkScreen;
        }

        private static SdkScreenNS.Screen ToScreen(PanelScreenNS.CustomSettingScreen source) {
            SdkScreenNS.Screen sdkScreen = new SdkScreenNS.Screen();
            sdkScreen.LinkButtonList = ToLinkButtonLst(source.LinkButton);
            return sdkScreen;
        }

        /// <summary>
        /// AnyParameterInputScreenのToScreen
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static SdkScreenNS.Screen ToScreen(PanelScreenNS.AnyParameterInputScreen source) {
            // This screen type contributes nothing of its own, so an empty Screen is returned and
            // the caller fills in the shared fields.
            return new SdkScreenNS.Screen();
        }

        /// <summary>
        /// AuthenticationScreenのToScreen
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static SdkScreenNS.Screen ToScreen(PanelScreenNS.AuthenticationScreen source) {
            SdkScreenNS.Screen sdkScreen = new SdkScreenNS.Screen();
            sdkScreen.LinkButtonList = ToLinkButtonLst(source.LinkButton);
            return sdkScreen;
        }
        #endregion ToScreen

        #region ToLinkButton

        private static PanelControlNS.LinkButton ToLinkButton(SdkScreenNS.LinkButtonList source) {
            //sourceのnullチェック
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }

            // A placeholder button named "Link" is the result when the list carries no usable
            // first entry.
            PanelControlNS.LinkButton linkedButton = new PanelControlNS.LinkButton("Link", "Link");

            // Only element 0 is converted, matching the one-element lists built by
            // ToLinkButtonLst. The array must not be empty, or indexing throws.
            if(source.LinkButton != null && source.LinkButton[0] != null){
                linkedButton = ToLinkButton(source.LinkButton[0]);
            }
            return linkedButton;
        }

        private static PanelControlNS.LinkButton ToLinkButton(Common.LinkButtonNS.LinkButton source) {
            //sourceのnullチェック
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }

            // A default button is created and then overwritten field by field. ID is assigned
            // through the PanelButton view, as on the outgoing side.
            PanelControlNS.LinkButton linkedButton = new PanelControlNS.LinkButton("Link", "Link");


            ((PanelControlNS.PanelButton)linkedButton).ID = source.ID;
            linkedButton.Name = source.Name;
            linkedButton.Enable = CommonNS.OAPConvert.OFFON(source.Entry);
            return linkedButton;
        }
        #endregion ToLinkButton

        #region ToControl

        private static ControlNS.Control ToControl(InputControlNS.DateAndTimeControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            // The nested DateAndTimeControl and Value objects must exist before their fields can
            // be assigned. Each date part is stored as its integer text, for example Month 4
            // becomes "4".
            control.DateAndTimeControl = new ControlNS.DateAndTimeControl();
            control.DateAndTimeControl.Value = new ControlNS.Value();
            control.DateAndTimeControl.Value.Year = source.Year.ToString();
            control.DateAndTimeControl.Value.Month = source.Month.ToString();
            control.DateAndTimeControl.Value.Day = source.Day.ToString();
            control.DateAndTimeControl.Value.Hour = source.Hour.ToString();
            control.DateAndTimeControl.Value.Minute = source.Minute.ToString();

            // タイムゾーン情報が設定されていたら設定する
            if (source.UtcOffset != null) {
                control.DateAndTimeControl.Value.TimeZone2 = new ControlNS.TimeZone2();
                control.DateAndTimeControl.Value.TimeZone2.Hour = source.UtcOffset.Hour.ToString();
                control.DateAndTimeControl.Value.TimeZone2.Minute = source.UtcOffset.Minute.ToString();
            }
            // The display format and default type go out as integer codes, in the same way as the
            // control-level type fields.
            control.DateAndTimeControl.DisplayType = ((int)source.DateTimeFormat).ToString();
            control.DateAndTimeControl.DefaultType = ((int)source.DefaultType).ToString();
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.NumericControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.NumericControl = new ControlNS.NumericControl();
            control.NumericControl.Value = source.Value.ToString();
            // AsteriskDisplayType is sent as DisplayType, and MaxLength and MinLength become Max
            // and Min as plain integer strings.
            control.NumericControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            control.NumericControl.InputType = ((int)source.InputType).ToString();
            control.NumericControl.Max = source.MaxLength.ToString();
            control.NumericControl.Min = source.MinLength.ToString();
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.SearchStringControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.SearchStringControl = new ControlNS.SearchStringControl();
            control.SearchStringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            control.SearchStringControl.ListButton = new ControlNS.ListButton();
            // ListButton must be non-null, because its ID and Name are read without a check.
            control.SearchStringControl.ListButton.ID = ((PanelControlNS.PanelButton)source.ListButton).ID;
            control.SearchStringControl.ListButton.Name = source.ListButton.Name;
            // ButtonSize is carried in the ListType field.
            control.SearchStringControl.ListType = ((int)source.ButtonSize).ToString();
            control.SearchStringControl.Max = source.MaxLength.ToString();
            control.SearchStringControl.Min = source.MinLength.ToString();
            control.SearchStringControl.Value = source.Text;
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.StaticSelectionControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.StaticSelectionControl = new ControlNS.StaticSelectionControl();
            control.StaticSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            control.StaticSelectionControl.SelectionList = new ControlNS.SelectionList();
            // Choices are copied in their original order. Value is set to DefaultID, the
            // preselected choice, not to a selection index.
            foreach (InputControlNS.Selection selection in source.Selections) {
                ControlNS.Selection addSelection = new ControlNS.Selection();
                addSelection.ID = selection.ID;
                addSelection.Name = selection.Name;
                control.StaticSelectionControl.SelectionList.Add(addSelection);
            }
            control.StaticSelectionControl.Value = source.DefaultID;
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.StringControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.StringControl = new ControlNS.StringControl();
            control.StringControl.Value = source.Text;
            control.StringControl.DisplayType = ((int)source.AsteriskDisplayType).ToString();
            // KeyBoardType is sent only when input is masked with asterisks, or shown as typed
            // with a keyboard other than AlphaNumeric. For example, InputValue with AlphaNumeric
            // leaves it unset, while Asterisk with AlphaNumeric sends it.
            if (source.AsteriskDisplayType == InputControlNS.AsteriskDisplayType.Asterisk || (source.AsteriskDisplayType == InputControlNS.AsteriskDisplayType.InputValue && source.KeyBoardType != InputControlNS.KeyBoardType.AlphaNumeric)) {
                control.StringControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            }
            control.StringControl.Max = source.MaxLength.ToString();
            control.StringControl.Min = source.MinLength.ToString();
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.StringSelectionControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.StringSelectionControl = new ControlNS.StringSelectionControl();
            control.StringSelectionControl.KeyBoardType = ((int)source.KeyBoardType).ToString();
            control.StringSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            control.StringSelectionControl.ListButton = new ControlNS.ListButton();
            control.StringSelectionControl.ListButton.ID = ((PanelControlNS.PanelButton)source.ListButton).ID;
            control.StringSelectionControl.ListButton.Name = source.ListButton.Name;
            control.StringSelectionControl.Max = source.MaxLength.ToString();
            control.StringSelectionControl.Min = source.MinLength.ToString();
            // Value holds the current text, while ListButton and its bounds are copied as for a
            // search string control.
            control.StringSelectionControl.Value = source.Text;
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.TextControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.TextControl = new ControlNS.TextControl();
            control.TextControl.Value = source.Text;
            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.ToggleControl source) {
            if (source == null) {
                throw new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.ToggleControl = new ControlNS.ToggleControl();
            // The toggle state is converted with OAPConvert.ONOFF, and the two button captions are
            // copied unchanged.
            control.ToggleControl.Value = CommonNS.OAPConvert.ONOFF(source.State);
            control.ToggleControl.FalseButtonName = source.FalseButtonName;
            control.ToggleControl.TrueButtonName = source.TrueButtonName;

            return control;
        }

        private static ControlNS.Control ToControl(InputControlNS.DynamicSelectionControl source) {
            if (source == null) {
                new Fx.SDKLibraryArgumentNullException("source");
            }
            ControlNS.Control control = new ControlNS.Control();
            control.DynamicSelectionControl = new ControlNS.DynamicSelectionControl();
            // A dynamic list sends no selection list, only its button size as ListType, DefaultID
            // as Value and ListButtonName as Name.
            control.DynamicSelectionControl.ListType = ((int)source.ButtonSize).ToString();
            control.DynamicSelectionControl.Value = source.DefaultID;
            control.DynamicSelectionControl.Name = source.ListButtonName;
            return control;
        }
        #endregion ToControl
    }
}
