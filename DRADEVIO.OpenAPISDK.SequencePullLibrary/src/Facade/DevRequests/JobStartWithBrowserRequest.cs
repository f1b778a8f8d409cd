/*
 * Converts a start-job print request in both directions. The constructor passes the incoming
 * ReqStartJob to Parse, which copies the node, session, user, print options and PJL stream into
 * private fields and a SelectedPrintSetting. ToReqStartJob then builds a new ReqStartJob from
 * those fields. Options travel as decimal strings in the request and as enums or ints in
 * SelectedPrintSetting: most coded options fall back to Undefined on bad text, while on/off flags,
 * counts and numbers use int.Parse and throw. PrintSetting exposes the live setting object, so
 * edits made through it between Parse and ToReqStartJob appear in the output.
 */
using System;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;
using PrintObject = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 機能説明:印刷実行(REST-API版)
    /// </summary>
    public class JobStartWithBrowserRequest : PullDevRequest
    {
        /// <summary>
        /// Set only by Parse from the request's User section and written back as User.ID by
        /// ToReqStartJob. It stays null until a parsed request carries a User section. A later
        /// request without one leaves the earlier value in place.
        /// </summary>
        private string m_UserID = null;
        /// <summary>
        /// Always assigned in the same step as m_UserID, so the ID and the name always come from
        /// the same request. A User section whose Name is null sets this to null even if an earlier
        /// request supplied a name.
        /// </summary>
        private string m_UserName = null;
        /// <summary>
        /// Holds the decoded print options. The constructor creates a default instance and each
        /// Parse with a PrintSetting section replaces it. ToReqStartJob dereferences it and many of
        /// its sub-objects with no null checks, so it must never be null when that method runs.
        /// </summary>
        private SelectedPrintSetting m_PrintSetting = null;
        /// <summary>
        /// Rebuilt from the request's FileStream as the last step of every Parse that completes.
        /// ToReqStartJob reads it back through GetPjlStream. If a Parse throws part way, this keeps
        /// the collection from the previous successful Parse.
        /// </summary>
        private PjlItemCollection m_PjlCommands = null;
        /// <summary>
        /// The request object last given to Parse, handed out by BaseObject. ToReqStartJob never
        /// reads it: the output is rebuilt from the parsed fields. Fields that Parse ignores, such
        /// as DeviceInformation, therefore never reach the output from here.
        /// </summary>
        private ReqStartJob m_BaseObject = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">印刷実行要求</param>
        public JobStartWithBrowserRequest(ReqStartJob request)
        {
            // This message name identifies the request type to the base class.
            m_MessageName = "DevReqExtStartJob";
            // A default setting exists before Parse runs, so ToReqStartJob has a non-null object
            // to read even if the request carries no PrintSetting.
            m_PrintSetting = new SelectedPrintSetting();

            // Parsing happens inside the constructor. A null request throws ArgumentNullException
            // and no instance is produced.
            Parse(request);
        }

        /// <summary>
        /// TRxに設定する印刷物に変換
        /// コンスト専用の為ここのみ。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static PrintObject ToPrintObject(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject source)
        {
            if (source == null)
            {
                // Throws the SDK's own null-argument exception instead of letting source.ID fail
                // with a NullReferenceException. Parse uses the framework's ArgumentNullException,
                // so a caller that catches one type does not catch the other.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Only ID and Name carry over. Priority is dropped and the third argument is left
            // null.
            PrintObject obj = new PrintObject(source.ID, source.Name, null);

            // The result is a new panel-side object each call. Nothing in it refers back to source
            // beyond the ID and Name values it was given.
            return obj;
        }

        /// <summary>
        /// TRxに設定する印刷物に変換
        /// コンスト専用の為ここのみ。
        /// </summary>
        /// <param name="source"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject ToPrintObject(PrintObject source, int index)
        {
            if (source == null)
            {
                // Same guard as the other overload, with the same SDK exception type and the same
                // parameter name in the message.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Converts in the opposite direction to the one-argument overload, from a panel-side
            // object to a REST-side one. The priority comes from the caller's index, not from
            // source.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject po =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject();
            // ID and Name are copied with no check on their own values. A panel object with a null
            // ID or Name gives a REST object with the same null.
            po.ID = source.ID;
            po.Name = source.Name;
            // The zero-based or one-based meaning of priority is set by the caller's index. It is
            // stored as text because the REST type holds strings.
            po.Priority = index.ToString();

            // Worked example: index 3 gives Priority "3". GetPrintObjectByPriority reads that text
            // back with int.Parse, so an object built here with index 3 is found again by a lookup
            // for priority 3.
            return po;
        }

        /// <summary>
        /// 指定した優先順位をもつ印刷物設定を検索する。
        /// </summary>
        /// <param name="collection">検索先印刷物一覧</param>
        /// <param name="priority">探す優先順位</param>
        /// <returns>該当する印刷物設定、見つからない場合はnullを返す。</returns>
        private static PrintObject GetPrintObjectByPriority(PrintObjectList collection, int priority)
        {
            // Only the wrapper is checked here. If collection.PrintObject itself is null, the
            // foreach below throws a NullReferenceException instead.
            if (collection == null)
            {
                // The exception names "source" even though the parameter here is the collection.
                throw new SDKLibraryArgumentNullException("source");
            }

            // Worked example: for entries with priorities "2", "1" and "x" and a lookup for 1, the
            // loop parses "2", then matches "1" and returns before reaching "x". A lookup for 5
            // reaches "x" and throws a FormatException instead of returning null.
            foreach (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject obj in collection.PrintObject)
            {
                // Priority is parsed on every comparison, so a non-numeric Priority on any entry
                // checked before the match throws. With duplicate priorities the first entry in
                // list order wins.
                if (priority == int.Parse(obj.Priority))
                {
                    // The match goes through the one-argument ToPrintObject, so the returned panel
                    // object holds only ID and Name. The priority that matched is not part of the
                    // result.
                    return ToPrintObject(obj);
                }
            }

            // No entry with that priority gives null. An empty list also gives null.
            return null;
        }

        /// <summary>
        /// 印刷設定をREST版の型に変換する。
        /// </summary>
        /// <returns>印刷設定</returns>
        public ReqStartJob ToReqStartJob()
        {
            // Every section is created new whatever the parsed request contained. The result is
            // therefore a complete request even when Parse saw only a few fields, and each field
            // the request lacked comes out at the SelectedPrintSetting default.
            ReqStartJob reqStartJob = new ReqStartJob();

            // Parse never reads DeviceInformation. The device ID written here never comes from the
            // request given to Parse, only from the inherited m_MacAddress.
            reqStartJob.DeviceInformation = new DeviceInformation();
            // The MAC address held by the base request serves as the device ID.
            reqStartJob.DeviceInformation.DeviceID = m_MacAddress;

            // アプリケーション登録
            reqStartJob.ApplicationRegistration = new ApplicationRegistration();
            // m_MfpNode and m_SessionID are inherited fields. Parse overwrites each only when the
            // request had the matching section, so otherwise the value the instance already held
            // is written.
            reqStartJob.ApplicationRegistration.Node = m_MfpNode;

            // セッションID
            reqStartJob.Session = new Session();
            // Worked example: parsing a request whose Session.ID is "A", then one with no Session
            // section, still writes "A" here on the next call.
            reqStartJob.Session.ID = m_SessionID;

            // ユーザID
            reqStartJob.User = new User();
            // The User object is always created, even when no parsed request had a User section,
            // in which case both ID and Name are null.
            reqStartJob.User.ID = m_UserID;
            reqStartJob.User.Name = m_UserName;

            // The type is qualified with its namespace because inside this class the bare name
            // PrintSetting resolves to the property of that name.
            reqStartJob.PrintSetting = new IF.Common.PrintSettingNS.PrintSetting();

            // 部数
            reqStartJob.PrintSetting.Copies = new Copies();
            // Copies is a plain int and is written as its decimal text. For example, 2 becomes
            // "2".
            reqStartJob.PrintSetting.Copies.Value = m_PrintSetting.Copies.ToString();

            // 綴じ
            reqStartJob.PrintSetting.Bind = new Bind();
            // Each option below is built in the same two steps, a new wrapper and then its Value.
            // No wrapper in the result is ever null, even for options the parsed request left out.
            reqStartJob.PrintSetting.Bind.Value = ((int)m_PrintSetting.Bind.Value).ToString();

            // 給紙カセット
            reqStartJob.PrintSetting.MediaSource = new MediaSource();
            // Enum fields are written back as their numeric value in invariant-free ToString form.
            // An Undefined read in by Parse therefore goes out as Undefined's own number, not as
            // the original text.
            reqStartJob.PrintSetting.MediaSource.Value = ((int)m_PrintSetting.MediaSource.Value).ToString();

            // 両面印刷
            reqStartJob.PrintSetting.Duplex = new Duplex();
            // An option whose wrapper was present in the request but had a null Value was left at
            // the SelectedPrintSetting default by Parse. That default's number is written here,
            // never a null Value.
            reqStartJob.PrintSetting.Duplex.Value = ((int)m_PrintSetting.Duplex.Value).ToString();

            // ステイプル
            reqStartJob.PrintSetting.Staple = new Staple();
            // Staple is converted on its own with no reference to Bind or Punch. Combinations of
            // finishing options are passed through as they are.
            reqStartJob.PrintSetting.Staple.Value = ((int)m_PrintSetting.Staple.Value).ToString();

            // パンチ
            reqStartJob.PrintSetting.Punch = new Punch();
            reqStartJob.PrintSetting.Punch.Value = ((int)m_PrintSetting.Punch.Value).ToString();

            // 色指定
            reqStartJob.PrintSetting.Color = new Color();
            // Color here is the whole-page colour mode. The stamp colours further down come from
            // separate members of PageStamp, DateStamp and CopyProtect.Detail.
            reqStartJob.PrintSetting.Color.Value = ((int)m_PrintSetting.Color.Value).ToString();

            // 部単位
            reqStartJob.PrintSetting.Assortment = new Assortment();
            reqStartJob.PrintSetting.Assortment.Value = ((int)m_PrintSetting.Assortment.Value).ToString();

            // ページレイアウト(出力スタイル) 両面小冊子, 割り付け印刷, 両面・割り付け,
            // ポスター印刷, 製本
            reqStartJob.PrintSetting.OutputStyle = new OutputStyle();
            // OutputStyle is one enum value, so only one of the layout styles named in the comment
            // above can be carried in a request.
            reqStartJob.PrintSetting.OutputStyle.Value = ((int)m_PrintSetting.OutputStyle.Value).ToString();

            // スタンプ系
            // ページスタンプ 
            reqStartJob.PrintSetting.PageStamp = new PageStamp();
            reqStartJob.PrintSetting.PageStamp.PageStampOn = new PageStampOn();
            // PageStamp.Value is the on/off flag that Parse reads from PageStampOn with a cast
            // from int.Parse. A number outside PrintOnOffType stored there is written back
            // unchanged here, e.g. 7 goes out as "7".
            reqStartJob.PrintSetting.PageStamp.PageStampOn.Value = ((int)m_PrintSetting.PageStamp.Value).ToString();
            reqStartJob.PrintSetting.PageStamp.PagePosition = new PagePosition();
            // The page stamp and the date stamp each have their own position member, although both
            // use PrintStampPositionType. Setting one never changes the other.
            reqStartJob.PrintSetting.PageStamp.PagePosition.Value = ((int)m_PrintSetting.PageStamp.Position).ToString();
            reqStartJob.PrintSetting.PageStamp.PageStampCover = new PageStampCover();
            reqStartJob.PrintSetting.PageStamp.PageStampCover.Value = ((int)m_PrintSetting.PageStamp.CoverSheet).ToString();
            reqStartJob.PrintSetting.PageStamp.StartPageNo = new StartPageNo();
            // Start page and chapter numbers are plain ints and need no cast. For example, a
            // StartingPageNumber of 5 goes out as "5".
            reqStartJob.PrintSetting.PageStamp.StartPageNo.Value = m_PrintSetting.PageStamp.StartingPageNumber.ToString();
            reqStartJob.PrintSetting.PageStamp.StartChapterNo = new StartChapterNo();
            reqStartJob.PrintSetting.PageStamp.StartChapterNo.Value = m_PrintSetting.PageStamp.StartingChapterNumber.ToString();
            reqStartJob.PrintSetting.PageStamp.PageType = new PageType();
            reqStartJob.PrintSetting.PageStamp.PageType.Value = ((int)m_PrintSetting.PageStamp.NumberType).ToString();
            reqStartJob.PrintSetting.PageStamp.PageColor = new PageColor();
            // The page stamp colour is a separate member from the DateStamp colour below, even
            // though both use PrintStampColorType.
            reqStartJob.PrintSetting.PageStamp.PageColor.Value = ((int)m_PrintSetting.PageStamp.Color).ToString();

            // 日付印字
            reqStartJob.PrintSetting.DateStamp = new DateStamp();
            reqStartJob.PrintSetting.DateStamp.DateStampOn = new DateStampOn();
            // Same strict on/off flag as PageStampOn. Parse fills it from DateStampOn with
            // int.Parse and an unchecked cast, and it is written back as that number.
            reqStartJob.PrintSetting.DateStamp.DateStampOn.Value = ((int)m_PrintSetting.DateStamp.Value).ToString();
            reqStartJob.PrintSetting.DateStamp.DateKind = new DateKind();
            reqStartJob.PrintSetting.DateStamp.DateKind.Value = ((int)m_PrintSetting.DateStamp.DateFormat).ToString();
            reqStartJob.PrintSetting.DateStamp.TimeKind = new TimeKind();
            reqStartJob.PrintSetting.DateStamp.TimeKind.Value = ((int)m_PrintSetting.DateStamp.TimeFormat).ToString();
            reqStartJob.PrintSetting.DateStamp.DatePosition = new DatePosition();
            reqStartJob.PrintSetting.DateStamp.DatePosition.Value = ((int)m_PrintSetting.DateStamp.Position).ToString();
            reqStartJob.PrintSetting.DateStamp.DateOnlyFirstPage = new DateOnlyFirstPage();
            // DateStamp.Pages is written into the field named DateOnlyFirstPage, the same pairing
            // that Parse uses when reading it.
            reqStartJob.PrintSetting.DateStamp.DateOnlyFirstPage.Value = ((int)m_PrintSetting.DateStamp.Pages).ToString();
            reqStartJob.PrintSetting.DateStamp.DateColor = new DateColor();
            reqStartJob.PrintSetting.DateStamp.DateColor.Value = ((int)m_PrintSetting.DateStamp.Color).ToString();

            // コピーガード
            reqStartJob.PrintSetting.Jimon = new Jimon();

            // 画面設定
            reqStartJob.PrintSetting.Jimon.JimonOn = new JimonOn();
            // CopyProtect.Value is the on/off flag for the whole Jimon section. All the other
            // Jimon fields are still written whether it is on or off.
            reqStartJob.PrintSetting.Jimon.JimonOn.Value = ((int)m_PrintSetting.CopyProtect.Value).ToString();

            // 印字パターン
            reqStartJob.PrintSetting.Jimon.JimonPattern = new JimonPattern();
            // A new list is created even when Values is empty, so the output has an empty list
            // rather than a null one.
            reqStartJob.PrintSetting.Jimon.JimonPattern.JimonPatternValueList = new JimonPatternValueList();
            // Pattern codes go out in list order, one string per entry, matching how Parse appends
            // them.
            foreach (PrintCopyProtectPatternType type in m_PrintSetting.CopyProtect.Pattern.Values)
            {
                // Worked example: if Parse appended "2", "2" and "5", the list here holds "2", "2"
                // and "5" in that order. No sorting or merging takes place in either direction.
                reqStartJob.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Add(((int)type).ToString());
            }

            // プリセットスタンプ
            // The preset stamp and user-registered indexes that PresetStamp.Parse read.
            reqStartJob.PrintSetting.Jimon.JimonPatternIndex = m_PrintSetting.CopyProtect.Pattern.PresetStamp.ToJimonPatternIndex();
            reqStartJob.PrintSetting.Jimon.JimonDateKind = new JimonDateKind();
            // The copy-protect date and time formats are members of Pattern, separate from the
            // DateStamp formats above. Changing one pair never affects the other.
            reqStartJob.PrintSetting.Jimon.JimonDateKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DateFormat).ToString();
            reqStartJob.PrintSetting.Jimon.JimonTimeKind = new JimonTimeKind();
            reqStartJob.PrintSetting.Jimon.JimonTimeKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.TimeFormat).ToString();
            reqStartJob.PrintSetting.Jimon.JimonEffect = new JimonEffect();
            reqStartJob.PrintSetting.Jimon.JimonEffect.Value = ((int)m_PrintSetting.CopyProtect.Detail.Effect).ToString();
            reqStartJob.PrintSetting.Jimon.JimonBackground = new JimonBackground();
            reqStartJob.PrintSetting.Jimon.JimonBackground.Value = ((int)m_PrintSetting.CopyProtect.Detail.Background).ToString();
            reqStartJob.PrintSetting.Jimon.JimonNumberForm = new JimonNumberForm();
            // DistributionNumber is split across two wire fields: its kind goes out as
            // JimonNumberForm and its starting number as JimonStartNumber on the following lines.
            reqStartJob.PrintSetting.Jimon.JimonNumberForm.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value).ToString();
            reqStartJob.PrintSetting.Jimon.JimonStartNumber = new JimonStartNumber();
            // Number is a plain int and goes out without a cast, e.g. a starting number of 100
            // becomes "100".
            reqStartJob.PrintSetting.Jimon.JimonStartNumber.Value = m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number.ToString();
            reqStartJob.PrintSetting.Jimon.JimonAngle = new JimonAngle();
            reqStartJob.PrintSetting.Jimon.JimonAngle.Value = ((int)m_PrintSetting.CopyProtect.Pattern.Angle).ToString();
            reqStartJob.PrintSetting.Jimon.JimonColor = new JimonColor();
            reqStartJob.PrintSetting.Jimon.JimonColor.Value = ((int)m_PrintSetting.CopyProtect.Detail.Color).ToString();
            reqStartJob.PrintSetting.Jimon.JimonStyle = new JimonStyle();
            reqStartJob.PrintSetting.Jimon.JimonStyle.Value = ((int)m_PrintSetting.CopyProtect.Detail.TextSize).ToString();
            reqStartJob.PrintSetting.Jimon.JimonComposition = new JimonComposition();
            reqStartJob.PrintSetting.Jimon.JimonComposition.Value = ((int)m_PrintSetting.CopyProtect.Detail.Composition).ToString();
            reqStartJob.PrintSetting.Jimon.JimonDensity = new JimonDensity();
            reqStartJob.PrintSetting.Jimon.JimonDensity.Value = ((int)m_PrintSetting.CopyProtect.Detail.Density).ToString();
            reqStartJob.PrintSetting.Jimon.JimonContrast = new JimonContrast();
            reqStartJob.PrintSetting.Jimon.JimonContrast.Value = ((int)m_PrintSetting.CopyProtect.Detail.Contrast).ToString();
            reqStartJob.PrintSetting.Jimon.JimonLangcode = new JimonLangcode();
            // Langcode is held as an int, not an enum, so the number goes out exactly as Parse
            // read it with no Undefined fallback.
            reqStartJob.PrintSetting.Jimon.JimonLangcode.Value = m_PrintSetting.CopyProtect.Langcode.ToString();
            reqStartJob.PrintSetting.Jimon.CopyGuard = new CopyGuard();
            // CopyGuard sits directly on CopyProtect, not under Detail or Pattern. In Parse it
            // follows the same strict on/off rule as JimonOn.
            reqStartJob.PrintSetting.Jimon.CopyGuard.Value = ((int)m_PrintSetting.CopyProtect.CopyGuard).ToString();
            reqStartJob.PrintSetting.Jimon.PasswordCopy = new PasswordCopy();
            // PasswordCopy pairs an on/off flag with the PasswordCopyKey written next. Both are
            // written whatever the flag says.
            reqStartJob.PrintSetting.Jimon.PasswordCopy.Value = ((int)m_PrintSetting.CopyProtect.PasswordCopy.Value).ToString();
            reqStartJob.PrintSetting.Jimon.PasswordCopyKey = new PasswordCopyKey();
            // The password is passed through as given, including null.
            reqStartJob.PrintSetting.Jimon.PasswordCopyKey.Password = m_PrintSetting.CopyProtect.PasswordCopy.Password;

            // 折り状態印刷
            reqStartJob.PrintSetting.Paperfold = new Paperfold();
            reqStartJob.PrintSetting.Paperfold.PaperfoldMode = new PaperfoldMode();
            // PaperFold.Value goes out as PaperfoldMode and PaperFold.ZFold as PaperfoldValue, the
            // same pairing Parse uses when reading them.
            reqStartJob.PrintSetting.Paperfold.PaperfoldMode.Value = ((int)m_PrintSetting.PaperFold.Value).ToString();
            reqStartJob.PrintSetting.Paperfold.PaperfoldValue = new PaperfoldValue();
            // ZFold is written even when the fold mode is off or Undefined, because the two
            // members are independent in both directions.
            reqStartJob.PrintSetting.Paperfold.PaperfoldValue.Value = ((int)m_PrintSetting.PaperFold.ZFold).ToString();

            // 排紙トレイ
            reqStartJob.PrintSetting.OutTray = new OutTray();
            // OutputTray is the last print option. After it only the PJL stream remains to be
            // copied from the collection built in Parse.
            reqStartJob.PrintSetting.OutTray.Value = ((int)m_PrintSetting.OutputTray.Value).ToString();

            // PJLファイル
            reqStartJob.FileStream = m_PjlCommands.GetPjlStream();

            // Each call builds a new ReqStartJob. This method assigns nothing on the request
            // stored in m_BaseObject, so BaseObject still returns the object as Parse received it.
            return reqStartJob;
        }

        /// <summary>
        /// 印刷設定を解析する。
        /// </summary>
        /// <param name="source">印刷設定情報</param>
        public void Parse(ReqStartJob source)
        {
            if (source == null)
            {
                // Thrown before any field is touched, so a null argument leaves the instance
                // exactly as it was.
                throw new ArgumentNullException("source");
            }

            // The caller's object is kept by reference for BaseObject. Later changes made through
            // either side are seen by both.
            m_BaseObject = source;

            // Node, session and user are overwritten only when their section is present. A missing
            // section keeps whatever value this instance already held.
            if (source.ApplicationRegistration != null)
            {
                // A present ApplicationRegistration with a null Node still overwrites, so the
                // inherited node can become null here.
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }

            if (source.User != null)
            {
                // A present User section with a null ID or Name still overwrites, so either field
                // can become null even if an earlier request set it.
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            // The field assignments above run before this block. If an option below throws, the
            // node, session, user and BaseObject already reflect the new request while
            // m_PjlCommands still reflects the old one.
            if (source.PrintSetting != null)
            {
                // A new SelectedPrintSetting replaces the one from the constructor or an earlier
                // Parse, so settings never mix between two requests. When PrintSetting is absent,
                // however, the previous object is kept as it is.
                m_PrintSetting = new SelectedPrintSetting();

                // 部数
                if (source.PrintSetting.Copies != null)
                {
                    // Unlike the enum-backed fields below, the copy count goes through int.Parse.
                    // A null, empty or non-numeric Value throws and stops the whole parse, leaving
                    // this instance half filled.
                    m_PrintSetting.Copies = int.Parse(source.PrintSetting.Copies.Value);
                }

                // One scratch variable serves every TryParse below. Each block reads it only right
                // after its own successful TryParse.
                int intValue;

                // 給紙カセット
                if (source.PrintSetting.MediaSource != null)
                {
                    // The inner null check means an empty wrapper is not treated as an error. Only
                    // a non-null Value that fails to parse or is out of range gives Undefined.
                    if (source.PrintSetting.MediaSource.Value != null)
                    {
                        // Each coded field follows one rule. A null wrapper or null Value leaves
                        // the default from the fresh SelectedPrintSetting untouched. Text that is
                        // not an integer, or an integer outside the enum, becomes Undefined. For
                        // example, "3" is kept only if 3 is defined in PrintMediaSourceType, while
                        // "abc" and "999" both give Undefined.
                        if (int.TryParse(source.PrintSetting.MediaSource.Value, out intValue))
                        {
                            // Enum.IsDefined with an int is true only for a number declared as a
                            // member. A combination of several members' numbers that is not itself
                            // declared counts as undefined and becomes Undefined.
                            if (!Enum.IsDefined(typeof(PrintMediaSourceType), intValue))
                            {
                                m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.MediaSource.Value = (PrintMediaSourceType)intValue;
                            }
                        }
                        else
                        {
                            // int.TryParse fails on empty or whitespace-only text, on a decimal
                            // point and on numbers beyond int range, e.g. "", "1.0" and
                            // "99999999999". All of them land here.
                            m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                        }
                    }
                }

                // 両面印刷
                if (source.PrintSetting.Duplex != null)
                {
                    if (source.PrintSetting.Duplex.Value != null)
                    {
                        // Leading and trailing spaces and a sign are accepted, so " 1 " parses as
                        // 1 and "-1" reaches the Enum.IsDefined check as -1.
                        if (int.TryParse(source.PrintSetting.Duplex.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintDuplexType), intValue))
                            {
                                m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Duplex.Value = (PrintDuplexType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                        }
                    }
                }

                // ステイプル
                if (source.PrintSetting.Staple != null)
                {
                    if (source.PrintSetting.Staple.Value != null)
                    {
                        // Staple is decoded independently of Bind and Punch. Parse stores each
                        // value it is given with no check on how they combine.
                        if (int.TryParse(source.PrintSetting.Staple.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintStapleType), intValue))
                            {
                                m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Staple.Value = (PrintStapleType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                        }
                    }
                }

                // パンチ
                if (source.PrintSetting.Punch != null)
                {
                    if (source.PrintSetting.Punch.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Punch.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintPunchType), intValue))
                            {
                                m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Punch.Value = (PrintPunchType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                        }
                    }
                }

                // 色指定
                if (source.PrintSetting.Color != null)
                {
                    if (source.PrintSetting.Color.Value != null)
                    {
                        // Example of the shared rule: "2" becomes (PrintColorType)2 only if that
                        // number is declared, otherwise Undefined. A Color wrapper with a null
                        // Value leaves the default colour mode.
                        if (int.TryParse(source.PrintSetting.Color.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintColorType), intValue))
                            {
                                m_PrintSetting.Color.Value = PrintColorType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Color.Value = (PrintColorType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Color.Value = PrintColorType.Undefined;
                        }
                    }
                }

                // 綴じ
                if (source.PrintSetting.Bind != null)
                {
                    if (source.PrintSetting.Bind.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Bind.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintBindType), intValue))
                            {
                                m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Bind.Value = (PrintBindType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                        }
                    }
                }

                // 部単位
                if (source.PrintSetting.Assortment != null)
                {
                    if (source.PrintSetting.Assortment.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.Assortment.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintAssortmentType), intValue))
                            {
                                m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Assortment.Value = (PrintAssortmentType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                        }
                    }
                }

                // ページレイアウト(出力スタイル) 両面小冊子, 割り付け印刷, 両面・割り付け, ポスター印刷, 製本
                if (source.PrintSetting.OutputStyle != null)
                {
                    if (source.PrintSetting.OutputStyle.Value != null)
                    {
                        if (int.TryParse(source.PrintSetting.OutputStyle.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintOutputStyleType), intValue))
                            {
                                m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.OutputStyle.Value = (PrintOutputStyleType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                        }
                    }
                }

                // スタンプ系
                // ページスタンプ
                if (source.PrintSetting.PageStamp != null)
                {
                    // Each block is reached only if the one before did not throw. For example, a
                    // bad StartPageNo leaves every option above it parsed and every option below
                    // it, including DateStamp, Jimon, Paperfold and OutTray, at the defaults of
                    // the new SelectedPrintSetting.
                    if (source.PrintSetting.PageStamp.PageStampOn != null)
                    {
                        // The on/off flag is cast straight from int.Parse with no Enum.IsDefined
                        // check, so a number outside PrintOnOffType is stored as is rather than
                        // mapped to Undefined. A missing or non-numeric value throws instead of
                        // falling back. The same holds for DateStampOn, JimonOn, CopyGuard and
                        // PasswordCopy.
                        m_PrintSetting.PageStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.PageStamp.PageStampOn.Value);
                    }

                    // ページスタンプ位置
                    if (source.PrintSetting.PageStamp.PagePosition != null)
                    {
                        if (source.PrintSetting.PageStamp.PagePosition.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.PageStamp.PagePosition.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintStampPositionType), intValue))
                                {
                                    m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.Position = (PrintStampPositionType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }

                    // 表紙ページ
                    if (source.PrintSetting.PageStamp.PageStampCover != null)
                    {
                        if (source.PrintSetting.PageStamp.PageStampCover.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.PageStamp.PageStampCover.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPageStampCoverSheetType), intValue))
                                {
                                    m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.CoverSheet = (PrintPageStampCoverSheetType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                            }
                        }
                    }

                    // 開始ページ番号
                    if (source.PrintSetting.PageStamp.StartPageNo != null)
                    {
                        // A missing or non-numeric start page number throws here rather than being
                        // defaulted. The same applies to the chapter number, the start number and
                        // the language code further down.
                        m_PrintSetting.PageStamp.StartingPageNumber = int.Parse(source.PrintSetting.PageStamp.StartPageNo.Value);
                    }

                    // 開始チャプター番号
                    if (source.PrintSetting.PageStamp.StartChapterNo != null)
                    {
                        // Same strict rule as the start page number: int.Parse accepts a sign, so
                        // "-2" is stored as -2 and written back as "-2" with no range check in
                        // between.
                        m_PrintSetting.PageStamp.StartingChapterNumber = int.Parse(source.PrintSetting.PageStamp.StartChapterNo.Value);
                    }

                    // ページ番号の印字形式
                    if (source.PrintSetting.PageStamp.PageType != null)
                    {
                        if (source.PrintSetting.PageStamp.PageType.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.PageStamp.PageType.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPageStampNumberType), intValue))
                                {
                                    m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.NumberType = (PrintPageStampNumberType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                            }
                        }
                    }

                    // ページ番号の色
                    if (source.PrintSetting.PageStamp.PageColor != null)
                    {
                        if (source.PrintSetting.PageStamp.PageColor.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.PageStamp.PageColor.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintStampColorType), intValue))
                                {
                                    m_PrintSetting.PageStamp.Color = PrintStampColorType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.Color = (PrintStampColorType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }

                // 日付印字
                if (source.PrintSetting.DateStamp != null)
                {
                    if (source.PrintSetting.DateStamp.DateStampOn != null)
                    {
                        // Worked example: "2" is stored as (PrintOnOffType)2 even if no member has
                        // that number, and ToReqStartJob writes it back as "2". Both the on/off
                        // flags and the TryParse blocks write numbers back, but only the TryParse
                        // blocks turn an undeclared number into Undefined.
                        m_PrintSetting.DateStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.DateStamp.DateStampOn.Value);
                    }

                    // 日付形式
                    if (source.PrintSetting.DateStamp.DateKind != null)
                    {
                        if (source.PrintSetting.DateStamp.DateKind.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.DateStamp.DateKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintDateFormatType), intValue))
                                {
                                    m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.DateFormat = (PrintDateFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }

                    // 時刻形式
                    if (source.PrintSetting.DateStamp.TimeKind != null)
                    {
                        if (source.PrintSetting.DateStamp.TimeKind.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.DateStamp.TimeKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintTimeFormatType), intValue))
                                {
                                    m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.TimeFormat = (PrintTimeFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }

                    // 日付印字位置
                    if (source.PrintSetting.DateStamp.DatePosition != null)
                    {
                        if (source.PrintSetting.DateStamp.DatePosition.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.DateStamp.DatePosition.Value, out intValue))
                            {
                                // The date stamp position uses the same enum as the page stamp
                                // position but is stored in its own member, so the two can differ.
                                if (!Enum.IsDefined(typeof(PrintStampPositionType), intValue))
                                {
                                    m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Position = (PrintStampPositionType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }

                    // 日付印字ページ
                    if (source.PrintSetting.DateStamp.DateOnlyFirstPage != null)
                    {
                        if (source.PrintSetting.DateStamp.DateOnlyFirstPage.Value != null)
                        {
                            // The range check uses PrintDateStampPagesType, the same enum as the
                            // DateStamp.Pages member being assigned.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintDateStampPagesType), intValue))
                                {
                                    m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Pages = (PrintDateStampPagesType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                            }
                        }
                    }

                    // 文字列色
                    if (source.PrintSetting.DateStamp.DateColor != null)
                    {
                        if (source.PrintSetting.DateStamp.DateColor.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.DateStamp.DateColor.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintStampColorType), intValue))
                                {
                                    m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Color = (PrintStampColorType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }

                // コピーガード
                if (source.PrintSetting.Jimon != null)
                {
                    // 画面設定
                    if (source.PrintSetting.Jimon.JimonOn != null)
                    {
                        // JimonOn does not control which Jimon fields are read. Every field below
                        // is parsed whatever this flag says.
                        m_PrintSetting.CopyProtect.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.JimonOn.Value);
                    }

                    // 印字パターン
                    if (source.PrintSetting.Jimon.JimonPattern != null)
                    {
                        if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList != null)
                        {
                            if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value != null)
                            {
                                // Values is appended to and never cleared here. m_PrintSetting was
                                // recreated at the start of this block, so the list starts from
                                // whatever a new SelectedPrintSetting holds, not from an earlier
                                // request's entries.
                                foreach (string value in source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value)
                                {
                                    // Each pattern string is appended in request order without
                                    // range checking or de-duplication. Repeated codes stay
                                    // repeated, and a non-numeric entry throws part way through
                                    // the list.
                                    m_PrintSetting.CopyProtect.Pattern.Values.Add((PrintCopyProtectPatternType)int.Parse(value));
                                }
                            }
                        }
                    }

                    // プリセットスタンプ
                    if (source.PrintSetting.Jimon.JimonPatternIndex != null)
                    {
                        // The preset stamp indexes are handed whole to the PresetStamp object,
                        // which does its own parsing. This method applies no null or range
                        // handling to the list contents.
                        m_PrintSetting.CopyProtect.Pattern.PresetStamp.Parse(source.PrintSetting.Jimon.JimonPatternIndex);
                    }

                    // 日付形式
                    if (source.PrintSetting.Jimon.JimonDateKind != null)
                    {
                        // Copy-protect date and time formats reuse the DateStamp enums but are
                        // written into Pattern, leaving the DateStamp members unchanged.
                        if (source.PrintSetting.Jimon.JimonDateKind.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonDateKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintDateFormatType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = (PrintDateFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }

                    // 時刻形式
                    if (source.PrintSetting.Jimon.JimonTimeKind != null)
                    {
                        if (source.PrintSetting.Jimon.JimonTimeKind.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonTimeKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintTimeFormatType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = (PrintTimeFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }

                    // 効果
                    if (source.PrintSetting.Jimon.JimonEffect != null)
                    {
                        if (source.PrintSetting.Jimon.JimonEffect.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonEffect.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectEffectType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Effect = (PrintCopyProtectEffectType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                            }
                        }
                    }

                    // 下地
                    if (source.PrintSetting.Jimon.JimonBackground != null)
                    {
                        if (source.PrintSetting.Jimon.JimonBackground.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonBackground.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectBackgroundType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Background = (PrintCopyProtectBackgroundType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                            }
                        }
                    }

                    // 通し番号
                    if (source.PrintSetting.Jimon.JimonNumberForm != null)
                    {
                        if (source.PrintSetting.Jimon.JimonNumberForm.Value != null)
                        {
                            // This reads only the kind of distribution number. Its starting number
                            // is read on its own further down, whichever kind this gives.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonNumberForm.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectDistributionNumberType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = (PrintCopyProtectDistributionNumberType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                            }
                        }
                    }

                    // 開始番号
                    if (source.PrintSetting.Jimon.JimonStartNumber != null)
                    {
                        // Worked example: "0" and "-3" are both stored as they are, since
                        // int.Parse accepts a sign and no range check follows. A JimonStartNumber
                        // wrapper with a null Value throws ArgumentNullException instead of being
                        // skipped.
                        m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = int.Parse(source.PrintSetting.Jimon.JimonStartNumber.Value);
                    }

                    // 回転角度
                    if (source.PrintSetting.Jimon.JimonAngle != null)
                    {
                        if (source.PrintSetting.Jimon.JimonAngle.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonAngle.Value, out intValue))
                            {
                                // Angle is checked against PrintCopyProtectAngleType, so a number
                                // that is not a declared member, such as an arbitrary degree
                                // value, becomes Undefined.
                                if (!Enum.IsDefined(typeof(PrintCopyProtectAngleType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = (PrintCopyProtectAngleType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                            }
                        }
                    }

                    // 下地色
                    if (source.PrintSetting.Jimon.JimonColor != null)
                    {
                        if (source.PrintSetting.Jimon.JimonColor.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonColor.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectColorType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Color = (PrintCopyProtectColorType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                            }
                        }
                    }

                    // 文字サイズ
                    if (source.PrintSetting.Jimon.JimonStyle != null)
                    {
                        if (source.PrintSetting.Jimon.JimonStyle.Value != null)
                        {
                            // JimonStyle fills Detail.TextSize. ToReqStartJob writes that member
                            // back into JimonStyle, so the pairing holds in both directions.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonStyle.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectTextSizeType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = (PrintCopyProtectTextSizeType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                            }
                        }
                    }

                    // 合成方法
                    if (source.PrintSetting.Jimon.JimonComposition != null)
                    {
                        if (source.PrintSetting.Jimon.JimonComposition.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonComposition.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectCompositionType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Composition = PrintCopyProtectCompositionType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Composition = (PrintCopyProtectCompositionType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Composition = PrintCopyProtectCompositionType.Undefined;
                            }
                        }
                    }

                    // 輝度
                    if (source.PrintSetting.Jimon.JimonDensity != null)
                    {
                        if (source.PrintSetting.Jimon.JimonDensity.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonDensity.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectDensityType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Density = (PrintCopyProtectDensityType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                            }
                        }
                    }

                    // COPYGUARD
                    if (source.PrintSetting.Jimon.CopyGuard != null)
                    {
                        // Same strict rule as the other on/off flags: text such as "on" throws a
                        // FormatException and ends the parse here.
                        m_PrintSetting.CopyProtect.CopyGuard = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.CopyGuard.Value);
                    }

                    // PASSWORDCOPY
                    if (source.PrintSetting.Jimon.PasswordCopy != null)
                    {
                        // The PasswordCopy flag and the password below are read independently, so
                        // a password is stored even when this flag is absent or off.
                        m_PrintSetting.CopyProtect.PasswordCopy.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.PasswordCopy.Value);
                    }

                    // PASSWORD
                    if (source.PrintSetting.Jimon.PasswordCopyKey != null)
                    {
                        // The password string is taken as is, with no parsing and no null check on
                        // Password itself.
                        m_PrintSetting.CopyProtect.PasswordCopy.Password = source.PrintSetting.Jimon.PasswordCopyKey.Password;
                    }

                    // ターナリーコード
                    if (source.PrintSetting.Jimon.JimonLangcode != null)
                    {
                        // The language code is kept as a plain int, not an enum, so any integer is
                        // accepted.
                        m_PrintSetting.CopyProtect.Langcode = int.Parse(source.PrintSetting.Jimon.JimonLangcode.Value);
                    }

                    // コントラスト
                    if (source.PrintSetting.Jimon.JimonContrast != null)
                    {
                        // Contrast is read after Langcode here but written right after Density in
                        // ToReqStartJob. The order of fields in the request has no effect on
                        // either method.
                        if (source.PrintSetting.Jimon.JimonContrast.Value != null)
                        {
                            if (int.TryParse(source.PrintSetting.Jimon.JimonContrast.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectContrastType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = (PrintCopyProtectContrastType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                            }
                        }
                    }
                }

                // 折り状態印刷
                if (source.PrintSetting.Paperfold != null)
                {
                    if (source.PrintSetting.Paperfold.PaperfoldMode != null)
                    {
                        if (source.PrintSetting.Paperfold.PaperfoldMode.Value != null)
                        {
                            // PaperfoldMode follows the shared TryParse rule, so an unknown mode
                            // becomes Undefined without stopping the parse.
                            if (int.TryParse(source.PrintSetting.Paperfold.PaperfoldMode.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPaperFoldType), intValue))
                                {
                                    m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PaperFold.Value = (PrintPaperFoldType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                            }
                        }
                    }

                    // The Z-fold value is read independently of the fold mode. It is kept even
                    // when the mode is absent or Undefined.
                    if (source.PrintSetting.Paperfold.PaperfoldValue != null)
                    {
                        if (source.PrintSetting.Paperfold.PaperfoldValue.Value != null)
                        {
                            // Worked example: a PaperfoldValue of "abc" gives ZFold Undefined,
                            // while the mode read just above keeps whatever value it received.
                            if (int.TryParse(source.PrintSetting.Paperfold.PaperfoldValue.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPaperZFoldType), intValue))
                                {
                                    m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PaperFold.ZFold = (PrintPaperZFoldType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                            }
                        }
                    }
                }

                // 排紙トレイ
                if (source.PrintSetting.OutTray != null)
                {
                    if (source.PrintSetting.OutTray.Value != null)
                    {
                        // OutTray is the last option block. If this point is reached, every option
                        // above parsed without an exception, and only the PJL collection is left
                        // to build.
                        if (int.TryParse(source.PrintSetting.OutTray.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintOutputTrayType), intValue))
                            {
                                m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.OutputTray.Value = (PrintOutputTrayType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                        }
                    }
                }
            }

            // PJLファイル
            m_PjlCommands = new PjlItemCollection(source.FileStream);
        }

        /// <summary>
        /// プロパティ[ユーザID]取得
        /// </summary>
        public string UserID
        {
            // Returns null until a Parse sees a User section. A later Parse without one keeps the
            // value from the earlier request.
            get { return m_UserID; }
        }

        /// <summary>
        /// プロパティ[ユーザ名]取得
        /// </summary>
        public string UserName
        {
            // Set only in the same statement pair as UserID, so UserName and UserID always come
            // from the same request.
            get { return m_UserName; }
        }

        /// <summary>
        /// プロパティ[現在の印刷設定]取得
        /// </summary>
        public SelectedPrintSetting PrintSetting
        {
            // This returns the live setting object, so changes made through it affect the next
            // ToReqStartJob.
            get { return m_PrintSetting; }
        }

        /// <summary>
        /// プロパティ[PJL一覧]取得
        /// </summary>
        public PjlItemCollection PjlCommands
        {
            // Null is never returned once construction has finished, since Parse always assigns
            // it.
            get { return m_PjlCommands; }
        }

        /// <summary>
        /// プロパティ[印刷実行REST版本体]取得
        /// </summary>
        public ReqStartJob BaseObject
        {
            // This is the same ReqStartJob instance passed to the constructor or last Parse, not a
            // copy.
            get { return m_BaseObject; }
        }
    }
}
