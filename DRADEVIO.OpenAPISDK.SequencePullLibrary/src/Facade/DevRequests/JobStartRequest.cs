/*
 * Converts an incoming start-job request (R.ReqStartJob) into fields the rest of the SDK reads,
 * and builds a new R.ReqStartJob back from those fields. The constructor fixes the message name,
 * creates the print-setting and selected-object holders, and then hands the request to Parse.
 * Parse copies each element that is present and maps numeric strings to the print-setting enums.
 * ToReqStartJob reads the same fields, including the session, device and node fields inherited
 * from PullDevRequest, and writes every print-setting element as text. The properties expose the
 * parsed state read-only, and BaseObject keeps the request object Parse was given.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;
using F = DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using R = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using C = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using I = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using PRINTSETTINGNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	/// <summary>
	/// MFPへのリクエストのための、Job開始要求リクエストを扱うクラスです。
	/// </summary>
	/// <remarks>
	/// <para>
	/// 「<see cref="T:F.DevRequests.JobStartRequest"/>」クラスは、「<see cref="T:F.DevRequests.PullDevRequest"/>」クラスから派生されます。
	/// </para>
	/// <para>
	/// このクラスではMFP側への要求のためのデータが取得可能です。
	/// </para>
	/// </remarks>
	/// <seealso cref="F.DevRequests.PullDevRequest"/>
	public class JobStartRequest : PullDevRequest
	{
		#region メンバ変数
		/// <summary>
		/// ユーザID
		/// </summary>
		private String m_UserID;

		/// <summary>
		/// ユーザ名
		/// </summary>
		private String m_UserName;

		/// <summary>
		/// ドキュメントリストのノード
		/// </summary>
		private String m_DirectoryNode;

		/// <summary>
		/// カスタムセッティング
		/// </summary>
		private I.Screens.PanelScreenValue m_CustomSetting;

		/// <summary>
		/// プリント設定
		/// </summary>
		private SelectedPrintSetting m_PrintSetting;

		/// <summary>
		/// すべて選択
		/// </summary>
		private Boolean m_IsSelectAll;

		/// <summary>
		/// 印刷するドキュメントリスト
		/// </summary>
		private I.Controls.SelectedPrintObjectCollection m_SelectedPrintObjects;

		/// <summary>
		/// PJL
		/// </summary>
		private PjlItemCollection m_PjlCommands;

		/// <summary>
		/// 基本オブジェクト
		/// </summary>
		private R.ReqStartJob m_BaseObject;
		#endregion

		#region コンストラクタ

		/// <summary>
		/// ジョブ開始要求リクエストのインスタンスを初期化します。
		/// </summary>
		/// <param name="request">ReqStartJob</param>
		public JobStartRequest(R.ReqStartJob request)
		{
			// m_MessageName is a PullDevRequest field. It is set only here, and Parse does not
			// change it.
			m_MessageName = "DevReqExtStartJob";
			// Created before Parse so that m_PrintSetting is never null. Parse replaces it only
			// when the request carries a PrintSetting element, and ToReqStartJob reads its members
			// without a null check.
			m_PrintSetting = new SelectedPrintSetting();
			// This is the only place the collection is created. Parse appends to it and never
			// clears it, so calling the public Parse again on the same instance adds the new
			// objects after the ones already held.
			m_SelectedPrintObjects = new I.Controls.SelectedPrintObjectCollection();
			// A null request makes Parse throw ArgumentNullException, so construction fails and no
			// object is returned.
			Parse(request);
		}
		#endregion

		#region パブリックメソッド
		#region ユーティリティメソッド
		/// <summary>
		/// PrintObjectをSelectedPrintObjectに変換します。
		/// </summary>
		/// <param name="source">PrintObjectオブジェクト</param>
		/// <returns>SelectedPrintObjectオブジェクト</returns>
		private static C.SelectedPrintObject ToPrintObject(R.PrintObject source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// Only ID and Name reach the SelectedPrintObject. The incoming Priority string has
			// already been used by the caller to choose the position, and it is dropped here.
			C.SelectedPrintObject retval = new C.SelectedPrintObject(source.ID, source.Name);
			return retval;
		}

		/// <summary>
		/// SelectedPrintObjectをリクエスト用のオブジェクトに変換します。
		/// </summary>
		/// <param name="source">SelectedPrintObjectオブジェクト</param>
		/// <param name="index">順</param>
		/// <returns>PrintObjectオブジェクト</returns>
		private static R.PrintObject ToPrintObject(C.SelectedPrintObject source, Int32 index)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// This is the outgoing direction used by ToReqStartJob. It adds the Priority text that
			// Parse later reads back to restore the order.
			R.PrintObject retval = new R.PrintObject();
			retval.ID = source.ID;
			retval.Name = source.Name;
			// Priority is written as the one-based position of the item in
			// m_SelectedPrintObjects, so the first selected object is sent as "1".
			retval.Priority = index.ToString();
			return retval;
		}

		/// <summary>
		///  PrintObjectListから指定した順になっているPrintObjectをSelectedPrintObjectに変換した結果を返します。
		/// </summary>
		/// <param name="collection">PrintObjectListオブジェクト</param>
		/// <param name="priority">順</param>
		/// <returns>SelectedPrintObjectクラスのオブジェクト</returns>
		private static C.SelectedPrintObject GetPrintObjectByPriority(R.PrintObjectList collection, Int32 priority)
		{
			if (collection == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// Each call walks the list from the start. Parse calls this once per position, so n
			// entries cost about n×n comparisons.
			foreach (R.PrintObject item in collection.PrintObject)
			{
				// Int32.Parse throws FormatException for a non-numeric Priority and
				// ArgumentNullException for a null one, and either ends Parse. If two entries hold
				// "1", only the first is ever returned for priority 1.
				if (priority == Int32.Parse(item.Priority))
				{
					return ToPrintObject(item);
				}
			}

			// Returning null is the result for a priority that no entry holds. The caller skips it.
			return null;
		}
		#endregion ユーティリティメソッド

		#region パースメソッド

		/// <summary>
		/// ジョブ開始要求のオブジェクトを取得します。
		/// </summary>
		/// <returns>ReqStartJobオブジェクト</returns>
		public R.ReqStartJob ToReqStartJob()
		{
			// Builds a new request from the current fields instead of returning m_BaseObject.
			// BaseObject therefore keeps the request as it was received, while this result carries
			// the values held now.
			R.ReqStartJob retval = new R.ReqStartJob();
			retval.DeviceInformation = new R.DeviceInformation();
			// m_MacAddress, m_MfpNode and m_SessionID are PullDevRequest fields that Parse filled
			// from the incoming request. If the matching incoming element was missing, they keep
			// whatever value they held before Parse.
			retval.DeviceInformation.DeviceID = m_MacAddress;
			retval.ApplicationRegistration = new R.ApplicationRegistration();
			retval.ApplicationRegistration.Node = m_MfpNode;
			retval.Session = new R.Session();
			retval.Session.ID = m_SessionID;
			retval.User = new R.User();
			retval.User.ID = m_UserID;
			retval.User.Name = m_UserName;
			// Written as parsed, which is null when the incoming request had no DirectoryNode.
			retval.DirectoryNode = m_DirectoryNode;
			retval.PrintObjectSetting = new R.PrintObjectSetting();
			// OAPConvert.ONOFF is used in both directions. Here it turns the flag into the
			// PrintObjectType string, and Parse turns that string back into the flag.
			retval.PrintObjectSetting.PrintObjectType = OAPConvert.ONOFF(m_IsSelectAll);
			// When select-all is set, PrintObjectList is left unset even if m_SelectedPrintObjects
			// holds entries, so those entries are not sent.
			if (!m_IsSelectAll)
			{
				retval.PrintObjectSetting.PrintObjectList = new R.PrintObjectList();
				// The index starts at one and goes up by one for each object, so the written
				// priorities follow the collection order.
				Int32 index = 1;
				foreach (C.SelectedPrintObject item in m_SelectedPrintObjects)
				{
					// Example: a collection holding A, B and C produces entries with Priority "1",
					// "2" and "3". Parse reading this output would rebuild the collection in the
					// same order A, B, C.
					retval.PrintObjectSetting.PrintObjectList.Add(ToPrintObject(item, index));
					index = index + 1;
				}
			}

			// CustomSetting is written only when there is at least one input value. A parsed
			// screen ID with no input values is therefore not written back.
			if (m_CustomSetting.InputControlValues.Count > 0)
			{
				retval.CustomSetting = new R.CustomSetting();
				retval.CustomSetting.ID = m_CustomSetting.ScreenID;
				// ToValueListList turns the input values back into the list form that Parse reads
				// with ToInputControlValueCollection.
				retval.CustomSetting.ValueListList = PanelConvert.ToValueListList(m_CustomSetting.InputControlValues);
			}

			// [Jimon]
			retval.PrintSetting = new PRINTSETTINGNS.PrintSetting();
			// From here on, every PrintSetting element is created unconditionally. The output
			// holds each element even when the incoming request lacked it, and a missing element
			// goes out with the value SelectedPrintSetting held by default.
			retval.PrintSetting.Copies = new PRINTSETTINGNS.Copies();
			retval.PrintSetting.Copies.Value = m_PrintSetting.Copies.ToString();
			retval.PrintSetting.MediaSource = new PRINTSETTINGNS.MediaSource();
			// Each enum is written as its integer value in text. A value that Parse mapped to
			// Undefined goes out as Undefined's integer, not as the string that arrived, so an
			// unknown or non-numeric value does not survive a round trip.
			retval.PrintSetting.MediaSource.Value = ((Int32)m_PrintSetting.MediaSource.Value).ToString();
			retval.PrintSetting.Duplex = new PRINTSETTINGNS.Duplex();
			retval.PrintSetting.Duplex.Value = ((Int32)m_PrintSetting.Duplex.Value).ToString();
			retval.PrintSetting.Staple = new PRINTSETTINGNS.Staple();
			retval.PrintSetting.Staple.Value = ((Int32)m_PrintSetting.Staple.Value).ToString();
			retval.PrintSetting.Punch = new PRINTSETTINGNS.Punch();
			retval.PrintSetting.Punch.Value = ((Int32)m_PrintSetting.Punch.Value).ToString();
			retval.PrintSetting.Color = new PRINTSETTINGNS.Color();
			retval.PrintSetting.Color.Value = ((Int32)m_PrintSetting.Color.Value).ToString();
			retval.PrintSetting.Bind = new PRINTSETTINGNS.Bind();
			retval.PrintSetting.Bind.Value = ((Int32)m_PrintSetting.Bind.Value).ToString();
			retval.PrintSetting.Assortment = new PRINTSETTINGNS.Assortment();
			retval.PrintSetting.Assortment.Value = ((Int32)m_PrintSetting.Assortment.Value).ToString();
			retval.PrintSetting.OutputStyle = new PRINTSETTINGNS.OutputStyle();
			retval.PrintSetting.OutputStyle.Value = ((Int32)m_PrintSetting.OutputStyle.Value).ToString();
			retval.PrintSetting.PageStamp = new PRINTSETTINGNS.PageStamp();
			retval.PrintSetting.PageStamp.PageStampOn = new PRINTSETTINGNS.PageStampOn();
			// The PageStamp on/off flag is held in PageStamp.Value and written to PageStampOn. The
			// DateStamp and Jimon groups below follow the same pattern with their own Value
			// members.
			retval.PrintSetting.PageStamp.PageStampOn.Value = ((Int32)m_PrintSetting.PageStamp.Value).ToString();
			retval.PrintSetting.PageStamp.PagePosition = new PRINTSETTINGNS.PagePosition();
			retval.PrintSetting.PageStamp.PagePosition.Value = ((Int32)m_PrintSetting.PageStamp.Position).ToString();
			retval.PrintSetting.PageStamp.PageStampCover = new PRINTSETTINGNS.PageStampCover();
			retval.PrintSetting.PageStamp.PageStampCover.Value = ((Int32)m_PrintSetting.PageStamp.CoverSheet).ToString();
			retval.PrintSetting.PageStamp.StartPageNo = new PRINTSETTINGNS.StartPageNo();
			// StartingPageNumber and StartingChapterNumber are plain integers, written as decimal
			// text with no enum mapping.
			retval.PrintSetting.PageStamp.StartPageNo.Value = m_PrintSetting.PageStamp.StartingPageNumber.ToString();
			retval.PrintSetting.PageStamp.StartChapterNo = new PRINTSETTINGNS.StartChapterNo();
			retval.PrintSetting.PageStamp.StartChapterNo.Value = m_PrintSetting.PageStamp.StartingChapterNumber.ToString();
			retval.PrintSetting.PageStamp.PageType = new PRINTSETTINGNS.PageType();
			retval.PrintSetting.PageStamp.PageType.Value = ((Int32)m_PrintSetting.PageStamp.NumberType).ToString();
			retval.PrintSetting.PageStamp.PageColor = new PRINTSETTINGNS.PageColor();
			retval.PrintSetting.PageStamp.PageColor.Value = ((Int32)m_PrintSetting.PageStamp.Color).ToString();
			retval.PrintSetting.DateStamp = new PRINTSETTINGNS.DateStamp();
			retval.PrintSetting.DateStamp.DateStampOn = new PRINTSETTINGNS.DateStampOn();
			retval.PrintSetting.DateStamp.DateStampOn.Value = ((Int32)m_PrintSetting.DateStamp.Value).ToString();
			retval.PrintSetting.DateStamp.DateKind = new PRINTSETTINGNS.DateKind();
			retval.PrintSetting.DateStamp.DateKind.Value = ((Int32)m_PrintSetting.DateStamp.DateFormat).ToString();
			retval.PrintSetting.DateStamp.TimeKind = new PRINTSETTINGNS.TimeKind();
			retval.PrintSetting.DateStamp.TimeKind.Value = ((Int32)m_PrintSetting.DateStamp.TimeFormat).ToString();
			retval.PrintSetting.DateStamp.DatePosition = new PRINTSETTINGNS.DatePosition();
			retval.PrintSetting.DateStamp.DatePosition.Value = ((Int32)m_PrintSetting.DateStamp.Position).ToString();
			retval.PrintSetting.DateStamp.DateOnlyFirstPage = new PRINTSETTINGNS.DateOnlyFirstPage();
			retval.PrintSetting.DateStamp.DateOnlyFirstPage.Value = ((Int32)m_PrintSetting.DateStamp.Pages).ToString();
			retval.PrintSetting.DateStamp.DateColor = new PRINTSETTINGNS.DateColor();
			retval.PrintSetting.DateStamp.DateColor.Value = ((Int32)m_PrintSetting.DateStamp.Color).ToString();
			retval.PrintSetting.Jimon = new PRINTSETTINGNS.Jimon();
			retval.PrintSetting.Jimon.JimonOn = new PRINTSETTINGNS.JimonOn();
			retval.PrintSetting.Jimon.JimonOn.Value = ((Int32)m_PrintSetting.CopyProtect.Value).ToString();
			retval.PrintSetting.Jimon.JimonPattern = new PRINTSETTINGNS.JimonPattern();
			retval.PrintSetting.Jimon.JimonPattern.JimonPatternValueList = new PRINTSETTINGNS.JimonPatternValueList();
			// Each pattern value becomes one list entry, in the order held in Pattern.Values.
			// JimonPatternValueList is still created when there are no values.
			foreach (PrintCopyProtectPatternType item in m_PrintSetting.CopyProtect.Pattern.Values)
			{
				retval.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Add(((Int32)item).ToString());
			}
			// The preset stamp and user-registered indexes that PresetStamp.Parse read.
			retval.PrintSetting.Jimon.JimonPatternIndex = m_PrintSetting.CopyProtect.Pattern.PresetStamp.ToJimonPatternIndex();
			retval.PrintSetting.Jimon.JimonDateKind = new PRINTSETTINGNS.JimonDateKind();
			// JimonDateKind, JimonTimeKind, the number form and the angle come from
			// CopyProtect.Pattern. Effect, background, colour, style, composition, density and
			// contrast come from CopyProtect.Detail.
			retval.PrintSetting.Jimon.JimonDateKind.Value = ((Int32)m_PrintSetting.CopyProtect.Pattern.DateFormat).ToString();
			retval.PrintSetting.Jimon.JimonTimeKind = new PRINTSETTINGNS.JimonTimeKind();
			retval.PrintSetting.Jimon.JimonTimeKind.Value = ((Int32)m_PrintSetting.CopyProtect.Pattern.TimeFormat).ToString();
			retval.PrintSetting.Jimon.JimonEffect = new PRINTSETTINGNS.JimonEffect();
			retval.PrintSetting.Jimon.JimonEffect.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.Effect).ToString();
			retval.PrintSetting.Jimon.JimonBackground = new PRINTSETTINGNS.JimonBackground();
			retval.PrintSetting.Jimon.JimonBackground.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.Background).ToString();
			retval.PrintSetting.Jimon.JimonNumberForm = new PRINTSETTINGNS.JimonNumberForm();
			// JimonNumberForm carries the kind held in DistributionNumber.Value, and
			// JimonStartNumber below carries the integer DistributionNumber.Number.
			retval.PrintSetting.Jimon.JimonNumberForm.Value = ((Int32)m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value).ToString();
			retval.PrintSetting.Jimon.JimonStartNumber = new PRINTSETTINGNS.JimonStartNumber();
			retval.PrintSetting.Jimon.JimonStartNumber.Value = m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number.ToString();
			retval.PrintSetting.Jimon.JimonAngle = new PRINTSETTINGNS.JimonAngle();
			retval.PrintSetting.Jimon.JimonAngle.Value = ((Int32)m_PrintSetting.CopyProtect.Pattern.Angle).ToString();
			retval.PrintSetting.Jimon.JimonColor = new PRINTSETTINGNS.JimonColor();
			retval.PrintSetting.Jimon.JimonColor.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.Color).ToString();
			retval.PrintSetting.Jimon.JimonStyle = new PRINTSETTINGNS.JimonStyle();
			retval.PrintSetting.Jimon.JimonStyle.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.TextSize).ToString();
			retval.PrintSetting.Jimon.JimonComposition = new PRINTSETTINGNS.JimonComposition();
			retval.PrintSetting.Jimon.JimonComposition.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.Composition).ToString();
			retval.PrintSetting.Jimon.JimonDensity = new PRINTSETTINGNS.JimonDensity();
			retval.PrintSetting.Jimon.JimonDensity.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.Density).ToString();
			retval.PrintSetting.Jimon.JimonContrast = new PRINTSETTINGNS.JimonContrast();
			retval.PrintSetting.Jimon.JimonContrast.Value = ((Int32)m_PrintSetting.CopyProtect.Detail.Contrast).ToString();
			retval.PrintSetting.Jimon.JimonLangcode = new PRINTSETTINGNS.JimonLangcode();
			// Langcode is held as an integer, so it is written without an enum cast.
			retval.PrintSetting.Jimon.JimonLangcode.Value = m_PrintSetting.CopyProtect.Langcode.ToString();
			retval.PrintSetting.Jimon.CopyGuard = new PRINTSETTINGNS.CopyGuard();
			retval.PrintSetting.Jimon.CopyGuard.Value = ((Int32)m_PrintSetting.CopyProtect.CopyGuard).ToString();
			retval.PrintSetting.Jimon.PasswordCopy = new PRINTSETTINGNS.PasswordCopy();
			retval.PrintSetting.Jimon.PasswordCopy.Value = ((Int32)m_PrintSetting.CopyProtect.PasswordCopy.Value).ToString();
			retval.PrintSetting.Jimon.PasswordCopyKey = new PRINTSETTINGNS.PasswordCopyKey();
			// The password string is passed through as held, with no conversion in this method.
			retval.PrintSetting.Jimon.PasswordCopyKey.Password = m_PrintSetting.CopyProtect.PasswordCopy.Password;
			retval.PrintSetting.Paperfold = new PRINTSETTINGNS.Paperfold();
			retval.PrintSetting.Paperfold.PaperfoldMode = new PRINTSETTINGNS.PaperfoldMode();
			// PaperFold.Value goes to PaperfoldMode and PaperFold.ZFold goes to PaperfoldValue.
			// Parse reads them back along the same pairing.
			retval.PrintSetting.Paperfold.PaperfoldMode.Value = ((Int32)m_PrintSetting.PaperFold.Value).ToString();
			retval.PrintSetting.Paperfold.PaperfoldValue = new PRINTSETTINGNS.PaperfoldValue();
			retval.PrintSetting.Paperfold.PaperfoldValue.Value = ((Int32)m_PrintSetting.PaperFold.ZFold).ToString();
			retval.PrintSetting.OutTray = new PRINTSETTINGNS.OutTray();
			retval.PrintSetting.OutTray.Value = ((Int32)m_PrintSetting.OutputTray.Value).ToString();

			// m_PjlCommands is created at the end of Parse, which the constructor always runs, so
			// it is set by the time this line executes.
			retval.FileStream = m_PjlCommands.GetPjlStream();

			return retval;
		}

		///<summary>
		/// ジョブ開始要求リクエストを解析します。
		/// </summary>
		/// <param name="source">ReqStartJobオブジェクト</param>
		public void Parse(R.ReqStartJob source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			// The reference itself is stored, with no copy made here, and BaseObject returns it.
			// ToReqStartJob never reads it.
			m_BaseObject = source;

			// Each inherited field is overwritten only when its parent element is present.
			// Otherwise it keeps the value it had before this call.
			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}
			if (source.DeviceInformation != null)
			{
				m_MacAddress = source.DeviceInformation.DeviceID;
			}
			if (source.Session != null)
			{
				m_SessionID = source.Session.ID;
			}
			// ID and Name come from the same User element, so both are set together or neither is.
			if (source.User != null)
			{
				m_UserID = source.User.ID;
				m_UserName = source.User.Name;
			}
			// Copied even when null, unlike the fields above, so a later Parse call can set it
			// back to null.
			m_DirectoryNode = source.DirectoryNode;
			if (source.PrintObjectSetting != null)
			{
				// Without a PrintObjectSetting element, the flag keeps its previous value, which
				// is false on the constructor's call.
				m_IsSelectAll = OAPConvert.ONOFF(source.PrintObjectSetting.PrintObjectType);
			}
			if (!m_IsSelectAll)
			{
				// ArraySize is compared as a string, so only exactly "0" skips the list. The
				// number of entries actually read comes from PrintObject.Length below, not from
				// ArraySize.
				if (source.PrintObjectSetting.PrintObjectList != null &&
						source.PrintObjectSetting.PrintObjectList.ArraySize != "0")
				{
					// count is one past the entry count, so the loop runs i = 1 through Length.
					// Example: entries with priorities "2", "3" and "1" are added as the "1"
					// entry, then "2", then "3". With priorities "1", "1" and "5", only the first
					// "1" entry is added: 2 and 3 match nothing, and 5 is never requested.
					Int32 count = source.PrintObjectSetting.PrintObjectList.PrintObject.Length + 1;
					for (Int32 i = 1; i < count; ++i)
					{
						// When no entry carries the requested priority, GetPrintObjectByPriority
						// returns null and nothing is added for that priority.
						C.SelectedPrintObject selected = GetPrintObjectByPriority(source.PrintObjectSetting.PrintObjectList, i);
						if (selected != null)
						{
							// Appended after anything already in the collection. Nothing here
							// removes earlier entries.
							m_SelectedPrintObjects.Add(selected);
						}
					}
				}
			}
			// Reset on every call, so a request without CustomSetting leaves a default-constructed
			// PanelScreenValue instead of the previous one. ToReqStartJob relies on this field
			// being non-null.
			m_CustomSetting = new I.Screens.PanelScreenValue();
			if (source.CustomSetting != null)
			{
				if (source.CustomSetting.ValueListList != null)
				{
					// With a ValueListList, the screen ID and the converted input values are kept
					// together. Without one, only the ID is kept.
					m_CustomSetting = new I.Screens.PanelScreenValue(source.CustomSetting.ID,
							PanelConvert.ToInputControlValueCollection(source.CustomSetting.ValueListList));
				}
				else
				{
					m_CustomSetting = new I.Screens.PanelScreenValue(source.CustomSetting.ID);
				}
			}
			if (source.PrintSetting != null)
			{
				// A fresh SelectedPrintSetting replaces the current one, so settings from an
				// earlier call do not carry over, and elements missing from source keep this
				// object's defaults. When source.PrintSetting is null, the current object is left
				// as it was.
				m_PrintSetting = new SelectedPrintSetting();
				if (source.PrintSetting.Copies != null)
				{
					// Copies uses Int32.Parse, not the TryParse mapping below. A null or
					// non-numeric value throws and ends Parse, and the fields already set stay in
					// place.
					m_PrintSetting.Copies = Int32.Parse(source.PrintSetting.Copies.Value);
				}

				// intValue is a scratch variable shared by every TryParse below. Each block reads
				// it only right after its own TryParse.
				int intValue;
				// Each enum setting below follows this rule. A missing element or a null Value
				// leaves the default. A non-numeric string gives Undefined, and so does a number
				// that names no member of the enum. Example: "abc" gives
				// PrintMediaSourceType.Undefined, as does any number outside the enum.
				if (source.PrintSetting.MediaSource != null)
				{
					if (source.PrintSetting.MediaSource.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.MediaSource.Value, out intValue))
						{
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
							m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
						}
					}
				}
				if (source.PrintSetting.Duplex != null)
				{
					if (source.PrintSetting.Duplex.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.Duplex.Value, out intValue))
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
				if (source.PrintSetting.Staple != null)
				{
					if (source.PrintSetting.Staple.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.Staple.Value, out intValue))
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
				if (source.PrintSetting.Punch != null)
				{
					if (source.PrintSetting.Punch.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.Punch.Value, out intValue))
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
				// PrintColorType is the print colour mode. It is a different enum from the stamp
				// colour enum used by PageStamp and DateStamp.
				if (source.PrintSetting.Color != null)
				{
					if (source.PrintSetting.Color.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.Color.Value, out intValue))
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
				if (source.PrintSetting.Bind != null)
				{
					if (source.PrintSetting.Bind.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.Bind.Value, out intValue))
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
				if (source.PrintSetting.Assortment != null)
				{
					if (source.PrintSetting.Assortment.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.Assortment.Value, out intValue))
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
				if (source.PrintSetting.OutputStyle != null)
				{
					if (source.PrintSetting.OutputStyle.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.OutputStyle.Value, out intValue))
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
				// Each PageStamp member is handled on its own, so a partial PageStamp element
				// updates only the parts it carries.
				if (source.PrintSetting.PageStamp != null)
				{
					if (source.PrintSetting.PageStamp.PageStampOn != null)
					{
						// The on/off flags are parsed with Int32.Parse and cast without an
						// Enum.IsDefined check. A non-numeric or null Value throws, and a number
						// outside PrintOnOffType is stored as is. DateStampOn, JimonOn, CopyGuard
						// and PasswordCopy below work the same way.
						m_PrintSetting.PageStamp.Value = (PrintOnOffType)Int32.Parse(source.PrintSetting.PageStamp.PageStampOn.Value);
					}
					if (source.PrintSetting.PageStamp.PagePosition != null)
					{
						if (source.PrintSetting.PageStamp.PagePosition.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.PageStamp.PagePosition.Value, out intValue))
							{
								// Position uses PrintStampPositionType, the same enum as the
								// DateStamp position, so both accept the same numbers.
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
					if (source.PrintSetting.PageStamp.PageStampCover != null)
					{
						if (source.PrintSetting.PageStamp.PageStampCover.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.PageStamp.PageStampCover.Value, out intValue))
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
					if (source.PrintSetting.PageStamp.StartPageNo != null)
					{
						// The start page and chapter numbers are plain integers read with
						// Int32.Parse. A non-numeric value throws instead of falling back.
						m_PrintSetting.PageStamp.StartingPageNumber = Int32.Parse(source.PrintSetting.PageStamp.StartPageNo.Value);
					}
					if (source.PrintSetting.PageStamp.StartChapterNo != null)
					{
						m_PrintSetting.PageStamp.StartingChapterNumber = Int32.Parse(source.PrintSetting.PageStamp.StartChapterNo.Value);
					}
					if (source.PrintSetting.PageStamp.PageType != null)
					{
						if (source.PrintSetting.PageStamp.PageType.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.PageStamp.PageType.Value, out intValue))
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
					if (source.PrintSetting.PageStamp.PageColor != null)
					{
						if (source.PrintSetting.PageStamp.PageColor.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.PageStamp.PageColor.Value, out intValue))
							{
								// The page stamp colour shares PrintStampColorType with the date
								// stamp colour further down.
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
				// The DateStamp members are handled one by one, in the same way as PageStamp.
				if (source.PrintSetting.DateStamp != null)
				{
					if (source.PrintSetting.DateStamp.DateStampOn != null)
					{
						m_PrintSetting.DateStamp.Value = (PrintOnOffType)Int32.Parse(source.PrintSetting.DateStamp.DateStampOn.Value);
					}
					if (source.PrintSetting.DateStamp.DateKind != null)
					{
						if (source.PrintSetting.DateStamp.DateKind.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.DateStamp.DateKind.Value, out intValue))
							{
								// DateKind uses PrintDateFormatType, the same enum as the Jimon
								// date kind further down.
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
					if (source.PrintSetting.DateStamp.TimeKind != null)
					{
						if (source.PrintSetting.DateStamp.TimeKind.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.DateStamp.TimeKind.Value, out intValue))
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
					if (source.PrintSetting.DateStamp.DatePosition != null)
					{
						if (source.PrintSetting.DateStamp.DatePosition.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.DateStamp.DatePosition.Value, out intValue))
							{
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
					// DateOnlyFirstPage is stored as DateStamp.Pages through
					// PrintDateStampPagesType, and ToReqStartJob writes Pages back to
					// DateOnlyFirstPage.
					if (source.PrintSetting.DateStamp.DateOnlyFirstPage != null)
					{
						if (source.PrintSetting.DateStamp.DateOnlyFirstPage.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value, out intValue))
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
					if (source.PrintSetting.DateStamp.DateColor != null)
					{
						if (source.PrintSetting.DateStamp.DateColor.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.DateStamp.DateColor.Value, out intValue))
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
				// The Jimon element fills CopyProtect, split between CopyProtect itself,
				// CopyProtect.Pattern and CopyProtect.Detail. Each child element is read only when
				// present.
				if (source.PrintSetting.Jimon != null)
				{
					if (source.PrintSetting.Jimon.JimonOn != null)
					{
						m_PrintSetting.CopyProtect.Value = (PrintOnOffType)Int32.Parse(source.PrintSetting.Jimon.JimonOn.Value);
					}
					if (source.PrintSetting.Jimon.JimonPattern != null)
					{
						if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList != null)
						{
							if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value != null)
							{
								foreach (String item in source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value)
								{
									// Each string is parsed with Int32.Parse and cast with no
									// range check, then appended to Pattern.Values in list order.
									// A non-numeric entry throws, and the values before it stay
									// added.
									m_PrintSetting.CopyProtect.Pattern.Values.Add((PrintCopyProtectPatternType)Int32.Parse(item));
								}
							}
						}
					}
					if (source.PrintSetting.Jimon.JimonPatternIndex != null)
					{
						// The whole index element is handed to PresetStamp.Parse, and
						// ToReqStartJob rebuilds it with ToJimonPatternIndex.
						m_PrintSetting.CopyProtect.Pattern.PresetStamp.Parse(source.PrintSetting.Jimon.JimonPatternIndex);
					}
					if (source.PrintSetting.Jimon.JimonDateKind != null)
					{
						if (source.PrintSetting.Jimon.JimonDateKind.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonDateKind.Value, out intValue))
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
					if (source.PrintSetting.Jimon.JimonTimeKind != null)
					{
						if (source.PrintSetting.Jimon.JimonTimeKind.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonTimeKind.Value, out intValue))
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
					if (source.PrintSetting.Jimon.JimonEffect != null)
					{
						if (source.PrintSetting.Jimon.JimonEffect.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonEffect.Value, out intValue))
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
					if (source.PrintSetting.Jimon.JimonBackground != null)
					{
						if (source.PrintSetting.Jimon.JimonBackground.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonBackground.Value, out intValue))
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
					// JimonNumberForm fills the kind held in DistributionNumber.Value, and
					// JimonStartNumber below fills the integer DistributionNumber.Number.
					if (source.PrintSetting.Jimon.JimonNumberForm != null)
					{
						if (source.PrintSetting.Jimon.JimonNumberForm.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonNumberForm.Value, out intValue))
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
					if (source.PrintSetting.Jimon.JimonStartNumber != null)
					{
						// Int32.Parse throws on a non-numeric or null value instead of mapping it
						// to a fallback.
						m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = Int32.Parse(source.PrintSetting.Jimon.JimonStartNumber.Value);
					}
					if (source.PrintSetting.Jimon.JimonAngle != null)
					{
						if (source.PrintSetting.Jimon.JimonAngle.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonAngle.Value, out intValue))
							{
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
					if (source.PrintSetting.Jimon.JimonColor != null)
					{
						if (source.PrintSetting.Jimon.JimonColor.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonColor.Value, out intValue))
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
					// JimonStyle is stored as Detail.TextSize, and ToReqStartJob writes TextSize
					// back to JimonStyle.
					if (source.PrintSetting.Jimon.JimonStyle != null)
					{
						if (source.PrintSetting.Jimon.JimonStyle.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonStyle.Value, out intValue))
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
					if (source.PrintSetting.Jimon.JimonComposition != null)
					{
						if (source.PrintSetting.Jimon.JimonComposition.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonComposition.Value, out intValue))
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
					if (source.PrintSetting.Jimon.JimonDensity != null)
					{
						if (source.PrintSetting.Jimon.JimonDensity.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonDensity.Value, out intValue))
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
					if (source.PrintSetting.Jimon.CopyGuard != null)
					{
						m_PrintSetting.CopyProtect.CopyGuard = (PrintOnOffType)Int32.Parse(source.PrintSetting.Jimon.CopyGuard.Value);
					}
					if (source.PrintSetting.Jimon.PasswordCopy != null)
					{
						m_PrintSetting.CopyProtect.PasswordCopy.Value = (PrintOnOffType)Int32.Parse(source.PrintSetting.Jimon.PasswordCopy.Value);
					}
					// Read whenever the element exists, separately from the PasswordCopy flag
					// above, so a key is stored even when the flag is off.
					if (source.PrintSetting.Jimon.PasswordCopyKey != null)
					{
						m_PrintSetting.CopyProtect.PasswordCopy.Password = source.PrintSetting.Jimon.PasswordCopyKey.Password;
					}
					if (source.PrintSetting.Jimon.JimonLangcode != null)
					{
						// Langcode is a plain integer read with Int32.Parse and is not mapped to
						// an enum.
						m_PrintSetting.CopyProtect.Langcode = Int32.Parse(source.PrintSetting.Jimon.JimonLangcode.Value);
					}
					// Each Jimon member is read on its own. The order of these blocks matters only
					// for which fields are already set when a later Int32.Parse throws.
					if (source.PrintSetting.Jimon.JimonContrast != null)
					{
						if (source.PrintSetting.Jimon.JimonContrast.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Jimon.JimonContrast.Value, out intValue))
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
					// [End of Jimon Copy Protect]
				}
				// PaperfoldMode fills PaperFold.Value and PaperfoldValue fills PaperFold.ZFold.
				// Both use the same TryParse and Enum.IsDefined fallback to Undefined.
				if (source.PrintSetting.Paperfold != null)
				{
					if (source.PrintSetting.Paperfold.PaperfoldMode != null)
					{
						if (source.PrintSetting.Paperfold.PaperfoldMode.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Paperfold.PaperfoldMode.Value, out intValue))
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
					if (source.PrintSetting.Paperfold.PaperfoldValue != null)
					{
						if (source.PrintSetting.Paperfold.PaperfoldValue.Value != null)
						{
							if (Int32.TryParse(source.PrintSetting.Paperfold.PaperfoldValue.Value, out intValue))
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
				// OutTray is stored as OutputTray.Value, again falling back to Undefined for a
				// non-numeric or unlisted number.
				if (source.PrintSetting.OutTray != null)
				{
					if (source.PrintSetting.OutTray.Value != null)
					{
						if (Int32.TryParse(source.PrintSetting.OutTray.Value, out intValue))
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

			// Built from FileStream on every call, whether or not a PrintSetting was present.
			// ToReqStartJob sends the stream back out through GetPjlStream.
			m_PjlCommands = new PjlItemCollection(source.FileStream);
		}
		#endregion
		#endregion

		#region プロパティ
		/// <summary>
		/// ユーザIDを設定／取得します。
		/// </summary>
		public String UserID
		{
			get
			{
				// Stays null until a parsed request carries a User element.
				return m_UserID;
			}
		}

		/// <summary>
		/// ユーザ名を設定／取得します。
		/// </summary>        
		public String UserName
		{
			get
			{
				// Set together with UserID from the same User element.
				return m_UserName;
			}
		}

		/// <summary>
		/// ドキュメントリストのノードを設定／取得します。
		/// <remarks>/BoxFolder1/BoxFile1</remarks>
		/// </summary>
		public String DirectoryNode
		{
			get
			{
				return m_DirectoryNode;
			}
		}

		/// <summary>
		/// 印刷出力設定を設定／取得します。
		/// </summary>
		public SelectedPrintSetting PrintSetting
		{
			get
			{
				// Never null: the constructor creates it, and Parse only replaces it with a new
				// instance.
				return m_PrintSetting;
			}
		}

		/// <summary>
		/// Trueの場合、ドキュメントリスト内のすべてのファイルが選択
		/// されていることを指します。
		/// Falseの場合、SelectedPrintObjectsに選択されているファイル一覧が設定されます。
		/// </summary>
		public Boolean IsSelectAll
		{
			get
			{
				// When true, ToReqStartJob sends no object list, whatever SelectedPrintObjects
				// holds.
				return m_IsSelectAll;
			}
		}

		/// <summary>
		/// 選択されている印刷物の一覧を取得・設定します。
		/// </summary>
		public I.Controls.SelectedPrintObjectCollection SelectedPrintObjects
		{
			get
			{
				// Holds the objects in ascending Priority order as parsed, after any added by
				// earlier Parse calls. ToReqStartJob renumbers them from 1 in this order.
				return m_SelectedPrintObjects;
			}
		}

		/// <summary>
		/// IMPLSで使用するPJLを設定／取得します。
		/// </summary>
		public PjlItemCollection PjlCommands
		{
			get
			{
				// Created from the request's FileStream in Parse. ToReqStartJob sends its
				// GetPjlStream result as the outgoing FileStream.
				return m_PjlCommands;
			}
		}

		/// <summary>
		/// カスタムセッティングをパース・取得します。
		/// </summary>
		public I.Screens.PanelScreenValue CustomSetting
		{
			get
			{
				// Never null after construction, because Parse always assigns it. Without a
				// CustomSetting element, it is a default-constructed PanelScreenValue.
				return m_CustomSetting;
			}
		}

		///<summary>
		/// get base Object
		///</summary>
		public R.ReqStartJob BaseObject
		{
			get
			{
				// The request object last passed to Parse, as stored. ToReqStartJob does not use
				// it.
				return m_BaseObject;
			}
		}
		#endregion
	}
}
