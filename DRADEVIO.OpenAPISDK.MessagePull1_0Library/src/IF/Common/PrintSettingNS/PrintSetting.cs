/*
 * Models a print job's settings as a tree under PrintSetting, where most items repeat one shape: a
 * Value string, on many a Protect string, and a SelectionItem holding a ModeList made of an
 * ArraySize string and a string array that XmlElement flattens into repeated mode elements. The
 * stamp, fold and Jimon options are group classes with a single Protect and members that have none
 * of their own. Nothing here checks that Value is among the listed modes, that ArraySize matches
 * the array length, or that numeric strings parse; XmlSerializer maps each property to an element
 * of the same name and omits nulls.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Top-level item with its own Protect; Value and the mode list are independent strings, so a
    /// Value absent from the AssortmentMode entries still serializes unchanged.
    /// </summary>
    public class Assortment
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public AssortmentSelectionItem AssortmentSelectionItem { get; set; }
    }

    /// <summary>
    /// With ArraySize "2" and two modes this writes an ArraySize element holding 2, then two
    /// AssortmentMode elements side by side with no wrapper; ArraySize "3" with two modes is
    /// written as is.
    /// </summary>
    public class AssortmentModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("AssortmentMode")]
        public string[] AssortmentMode { get; set; }
    }

    /// <summary>
    /// Exists only to nest the mode list one level, giving the XML path Assortment,
    /// AssortmentSelectionItem, AssortmentModeList; removing it changes that shape.
    /// </summary>
    public class AssortmentSelectionItem
    {
        public AssortmentModeList AssortmentModeList { get; set; }
    }

    /// <summary>
    /// Same Value, Protect and selection shape as Assortment, with its modes written as BindMode
    /// elements.
    /// </summary>
    public class Bind
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public BindSelectionItem BindSelectionItem { get; set; }
    }

    public class BindModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("BindMode")]
        public string[] BindMode { get; set; }
    }

    public class BindSelectionItem
    {
        public BindModeList BindModeList { get; set; }
    }

    /// <summary>
    /// Shares its name with System.Drawing.Color, so qualify one of them where both namespaces are
    /// imported; modes are written as ColorMode elements.
    /// </summary>
    public class Color
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public ColorSelectionItem ColorSelectionItem { get; set; }
    }

    public class ColorModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("ColorMode")]
        public string[] ColorMode { get; set; }
    }

    public class ColorSelectionItem
    {
        public ColorModeList ColorModeList { get; set; }
    }

    /// <summary>
    /// Only Value and Protect, no mode list; the count is kept as a string, so callers convert it,
    /// and an empty or non-numeric string passes through untouched.
    /// </summary>
    public class Copies
    {
        public string Value { get; set; }
        public string Protect { get; set; }
    }

    /// <summary>
    /// Sits inside Jimon and carries no Protect of its own; the nearest Protect on its path is the
    /// Jimon group's.
    /// </summary>
    public class CopyGuard
    {
        public string Value { get; set; }
        public CopyGuardSelectionItem CopyGuardSelectionItem { get; set; }
    }

    public class CopyGuardModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("CopyGuardMode")]
        public string[] CopyGuardMode { get; set; }
    }

    public class CopyGuardSelectionItem
    {
        public CopyGuardModeList CopyGuardModeList { get; set; }
    }

    /// <summary>
    /// Date stamp color: a Value plus a DateColorMode list, and like the other DateStamp members,
    /// no Protect.
    /// </summary>
    public class DateColor
    {
        public string Value { get; set; }
        public DateColorSelectionItem DateColorSelectionItem { get; set; }
    }

    public class DateColorModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DateColorMode")]
        public string[] DateColorMode { get; set; }
    }

    public class DateColorSelectionItem
    {
        public DateColorModeList DateColorModeList { get; set; }
    }

    /// <summary>
    /// Paired in DateStamp with TimeKind, which has the same shape; each keeps its own list, so the
    /// two lists can differ in length.
    /// </summary>
    public class DateKind
    {
        public string Value { get; set; }
        public DateKindSelectionItem DateKindSelectionItem { get; set; }
    }

    public class DateKindModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DateKindMode")]
        public string[] DateKindMode { get; set; }
    }

    public class DateKindSelectionItem
    {
        public DateKindModeList DateKindModeList { get; set; }
    }

    /// <summary>
    /// A two-way style choice still kept as a string Value plus a mode list, so any text
    /// round-trips, not just two values.
    /// </summary>
    public class DateOnlyFirstPage
    {
        public string Value { get; set; }
        public DateOnlyFirstPageSelectionItem DateOnlyFirstPageSelectionItem { get; set; }
    }

    public class DateOnlyFirstPageModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DateOnlyFirstPageMode")]
        public string[] DateOnlyFirstPageMode { get; set; }
    }

    public class DateOnlyFirstPageSelectionItem
    {
        public DateOnlyFirstPageModeList DateOnlyFirstPageModeList { get; set; }
    }

    /// <summary>
    /// The DatePositionMode strings are written in array order, so their order survives a round
    /// trip through XML.
    /// </summary>
    public class DatePosition
    {
        public string Value { get; set; }
        public DatePositionSelectionItem DatePositionSelectionItem { get; set; }
    }

    public class DatePositionModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DatePositionMode")]
        public string[] DatePositionMode { get; set; }
    }

    public class DatePositionSelectionItem
    {
        public DatePositionModeList DatePositionModeList { get; set; }
    }

    /// <summary>
    /// Group container: Protect appears here once, and its six members carry only Values and lists.
    /// Any member left null is omitted, so a partly filled group serializes with just the members
    /// that are set.
    /// </summary>
    public class DateStamp
    {
        public string Protect { get; set; }
        public DateStampOn DateStampOn { get; set; }
        public DateKind DateKind { get; set; }
        public TimeKind TimeKind { get; set; }
        public DatePosition DatePosition { get; set; }
        public DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public DateColor DateColor { get; set; }
    }

    /// <summary>
    /// Switch item for the date stamp, with DateStampOnMode entries in its list.
    /// </summary>
    public class DateStampOn
    {
        public string Value { get; set; }
        public DateStampOnSelectionItem DateStampOnSelectionItem { get; set; }
    }

    public class DateStampOnModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DateStampOnMode")]
        public string[] DateStampOnMode { get; set; }
    }

    public class DateStampOnSelectionItem
    {
        public DateStampOnModeList DateStampOnModeList { get; set; }
    }

    /// <summary>
    /// Top-level item with Protect; DuplexMode strings form its list, and Value is not checked
    /// against them.
    /// </summary>
    public class Duplex
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public DuplexSelectionItem DuplexSelectionItem { get; set; }
    }

    public class DuplexModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DuplexMode")]
        public string[] DuplexMode { get; set; }
    }

    public class DuplexSelectionItem
    {
        public DuplexModeList DuplexModeList { get; set; }
    }

    /// <summary>
    /// Largest group here: one Protect for all nineteen members, which include CopyGuard and both
    /// password copy items. Members are independent objects, so each can be null and is then left
    /// out of the XML.
    /// </summary>
    public class Jimon
    {
        public string Protect { get; set; }
        public JimonOn JimonOn { get; set; }
        public JimonPattern JimonPattern { get; set; }
        public JimonPatternIndex JimonPatternIndex { get; set; }
        public JimonDateKind JimonDateKind { get; set; }
        public JimonTimeKind JimonTimeKind { get; set; }
        public JimonEffect JimonEffect { get; set; }
        public JimonBackground JimonBackground { get; set; }
        public JimonNumberForm JimonNumberForm { get; set; }
        public JimonStartNumber JimonStartNumber { get; set; }
        public JimonAngle JimonAngle { get; set; }
        public JimonColor JimonColor { get; set; }
        public JimonStyle JimonStyle { get; set; }
        public JimonComposition JimonComposition { get; set; }
        public JimonDensity JimonDensity { get; set; }
        public JimonContrast JimonContrast { get; set; }
        public JimonLangcode JimonLangcode { get; set; }
        public CopyGuard CopyGuard { get; set; }
        public PasswordCopy PasswordCopy { get; set; }
        public PasswordCopyKey PasswordCopyKey { get; set; }
    }

    /// <summary>
    /// Only a Value, no mode list, so any angle string is accepted here; parsing and range checks
    /// are left to callers.
    /// </summary>
    public class JimonAngle
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Value plus a JimonBackgroundMode list, the common Jimon member shape with no Protect.
    /// </summary>
    public class JimonBackground
    {
        public string Value { get; set; }
        public JimonBackgroundSelectionItem JimonBackgroundSelectionItem { get; set; }
    }

    public class JimonBackgroundModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonBackgroundMode")]
        public string[] JimonBackgroundMode { get; set; }
    }

    public class JimonBackgroundSelectionItem
    {
        public JimonBackgroundModeList JimonBackgroundModeList { get; set; }
    }

    /// <summary>
    /// Value plus a JimonColorMode list; separate from the top-level Color item and from PageColor
    /// and DateColor, each with its own list.
    /// </summary>
    public class JimonColor
    {
        public string Value { get; set; }
        public JimonColorSelectionItem JimonColorSelectionItem { get; set; }
    }

    public class JimonColorModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonColorMode")]
        public string[] JimonColorMode { get; set; }
    }

    public class JimonColorSelectionItem
    {
        public JimonColorModeList JimonColorModeList { get; set; }
    }

    /// <summary>
    /// Value plus a JimonCompositionMode list, no Protect.
    /// </summary>
    public class JimonComposition
    {
        public string Value { get; set; }
        public JimonCompositionSelectionItem JimonCompositionSelectionItem { get; set; }
    }

    public class JimonCompositionModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonCompositionMode")]
        public string[] JimonCompositionMode { get; set; }
    }

    public class JimonCompositionSelectionItem
    {
        public JimonCompositionModeList JimonCompositionModeList { get; set; }
    }

    /// <summary>
    /// Density and Contrast share this shape; keep their lists separate even where the modes
    /// coincide, since they serialize under different element names.
    /// </summary>
    public class JimonContrast
    {
        public string Value { get; set; }
        public JimonContrastSelectionItem JimonContrastSelectionItem { get; set; }
    }

    public class JimonContrastModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonContrastMode")]
        public string[] JimonContrastMode { get; set; }
    }

    public class JimonContrastSelectionItem
    {
        public JimonContrastModeList JimonContrastModeList { get; set; }
    }

    /// <summary>
    /// Jimon's own date format, separate from DateStamp's DateKind; the two serialize under
    /// different element names, so neither reads the other's data.
    /// </summary>
    public class JimonDateKind
    {
        public string Value { get; set; }
        public JimonDateKindSelectionItem JimonDateKindSelectionItem { get; set; }
    }

    public class JimonDateKindModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonDateKindMode")]
        public string[] JimonDateKindMode { get; set; }
    }

    public class JimonDateKindSelectionItem
    {
        public JimonDateKindModeList JimonDateKindModeList { get; set; }
    }

    public class JimonDensity
    {
        public string Value { get; set; }
        public JimonDensitySelectionItem JimonDensitySelectionItem { get; set; }
    }

    public class JimonDensityModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonDensityMode")]
        public string[] JimonDensityMode { get; set; }
    }

    public class JimonDensitySelectionItem
    {
        public JimonDensityModeList JimonDensityModeList { get; set; }
    }

    /// <summary>
    /// Value plus a JimonEffectMode list, no Protect.
    /// </summary>
    public class JimonEffect
    {
        public string Value { get; set; }
        public JimonEffectSelectionItem JimonEffectSelectionItem { get; set; }
    }

    public class JimonEffectModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonEffectMode")]
        public string[] JimonEffectMode { get; set; }
    }

    public class JimonEffectSelectionItem
    {
        public JimonEffectModeList JimonEffectModeList { get; set; }
    }

    /// <summary>
    /// A single Value with no list; the string is passed through as is.
    /// </summary>
    public class JimonLangcode
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Value plus a number-form list; the list class below has a different member order.
    /// </summary>
    public class JimonNumberForm
    {
        public string Value { get; set; }
        public JimonNumberFormSelectionItem JimonNumberFormSelectionItem { get; set; }
    }

    /// <summary>
    /// The array is declared before ArraySize, so the JimonNumberFormMode elements are written
    /// ahead of ArraySize, unlike the sibling lists; reordering the properties moves them.
    /// </summary>
    public class JimonNumberFormModeList
    {
        [XmlElement("JimonNumberFormMode")]
        public string[] JimonNumberFormMode { get; set; }
        public string ArraySize { get; set; }
    }

    public class JimonNumberFormSelectionItem
    {
        public JimonNumberFormModeList JimonNumberFormModeList { get; set; }
    }

    /// <summary>
    /// Switch item for the Jimon group: a Value plus a JimonOnMode list.
    /// </summary>
    public class JimonOn
    {
        public string Value { get; set; }
        public JimonOnSelectionItem JimonOnSelectionItem { get; set; }
    }

    public class JimonOnModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonOnMode")]
        public string[] JimonOnMode { get; set; }
    }

    public class JimonOnSelectionItem
    {
        public JimonOnModeList JimonOnModeList { get; set; }
    }

    /// <summary>
    /// Unlike the single-Value items, the pattern carries a list of values beside its mode list, so
    /// several pattern strings can be set at once.
    /// </summary>
    public class JimonPattern
    {
        public JimonPatternValueList JimonPatternValueList { get; set; }
        public JimonPatternSelectionItem JimonPatternSelectionItem { get; set; }
    }

    /// <summary>
    /// Holds only a value list, no modes; this code does not tie its entries to JimonPattern's
    /// values, even at equal positions.
    /// </summary>
    public class JimonPatternIndex
    {
        public JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }
    }

    /// <summary>
    /// Entries are written as repeated Value elements, the same element name the single-Value items
    /// use, so a reader must look at the parent to tell them apart.
    /// </summary>
    public class JimonPatternIndexValueList
    {
        public string ArraySize { get; set; }
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }

    public class JimonPatternModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonPatternMode")]
        public string[] JimonPatternMode { get; set; }
    }

    public class JimonPatternSelectionItem
    {
        public JimonPatternModeList JimonPatternModeList { get; set; }
    }

    /// <summary>
    /// Same Value-element flattening as the index list; ArraySize "1" with one entry writes
    /// ArraySize, then one Value element.
    /// </summary>
    public class JimonPatternValueList
    {
        public string ArraySize { get; set; }
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }

    /// <summary>
    /// Starting number as an unparsed string; no minimum is enforced here.
    /// </summary>
    public class JimonStartNumber
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Value plus a JimonStyleMode list, no Protect.
    /// </summary>
    public class JimonStyle
    {
        public string Value { get; set; }
        public JimonStyleSelectionItem JimonStyleSelectionItem { get; set; }
    }

    public class JimonStyleModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonStyleMode")]
        public string[] JimonStyleMode { get; set; }
    }

    public class JimonStyleSelectionItem
    {
        public JimonStyleModeList JimonStyleModeList { get; set; }
    }

    /// <summary>
    /// Jimon's time format, the counterpart to JimonDateKind and separate from DateStamp's
    /// TimeKind.
    /// </summary>
    public class JimonTimeKind
    {
        public string Value { get; set; }
        public JimonTimeKindSelectionItem JimonTimeKindSelectionItem { get; set; }
    }

    public class JimonTimeKindModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("JimonTimeKindMode")]
        public string[] JimonTimeKindMode { get; set; }
    }

    public class JimonTimeKindSelectionItem
    {
        public JimonTimeKindModeList JimonTimeKindModeList { get; set; }
    }

    /// <summary>
    /// Top-level item with Protect whose list class departs from the ModeList naming used
    /// elsewhere.
    /// </summary>
    public class MediaSource
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public MediaSourceSelectionItem MediaSourceSelectionItem { get; set; }
    }

    /// <summary>
    /// Named MediaSourceList rather than a ModeList, and its strings are written as MediaSource
    /// elements, the same name as the parent item's element, two levels further down.
    /// </summary>
    public class MediaSourceList
    {
        public string ArraySize { get; set; }
        [XmlElement("MediaSource")]
        public string[] MediaSource { get; set; }
    }

    public class MediaSourceSelectionItem
    {
        public MediaSourceList MediaSourceList { get; set; }
    }

    /// <summary>
    /// Top-level output tray item with Protect and an OutTrayMode list.
    /// </summary>
    public class OutTray
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public OutTraySelectionItem OutTraySelectionItem { get; set; }
    }

    public class OutTrayModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("OutTrayMode")]
        public string[] OutTrayMode { get; set; }
    }

    public class OutTraySelectionItem
    {
        public OutTrayModeList OutTrayModeList { get; set; }
    }

    /// <summary>
    /// Top-level item with Protect and an OutputStyleMode list.
    /// </summary>
    public class OutputStyle
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public OutputStyleSelectionItem OutputStyleSelectionItem { get; set; }
    }

    public class OutputStyleModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("OutputStyleMode")]
        public string[] OutputStyleMode { get; set; }
    }

    public class OutputStyleSelectionItem
    {
        public OutputStyleModeList OutputStyleModeList { get; set; }
    }

    /// <summary>
    /// Color item of the PageStamp group, without Protect, separate from the top-level Color and
    /// from JimonColor.
    /// </summary>
    public class PageColor
    {
        public string Value { get; set; }
        public PageColorSelectionItem PageColorSelectionItem { get; set; }
    }

    public class PageColorModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PageColorMode")]
        public string[] PageColorMode { get; set; }
    }

    public class PageColorSelectionItem
    {
        public PageColorModeList PageColorModeList { get; set; }
    }

    /// <summary>
    /// PageStamp position with a PagePositionMode list, independent of DatePosition.
    /// </summary>
    public class PagePosition
    {
        public string Value { get; set; }
        public PagePositionSelectionItem PagePositionSelectionItem { get; set; }
    }

    public class PagePositionModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PagePositionMode")]
        public string[] PagePositionMode { get; set; }
    }

    public class PagePositionSelectionItem
    {
        public PagePositionModeList PagePositionModeList { get; set; }
    }

    /// <summary>
    /// Second group container: one Protect, then seven members; StartPageNo and StartChapterNo hold
    /// only a Value, and the rest carry mode lists.
    /// </summary>
    public class PageStamp
    {
        public string Protect { get; set; }
        public PageStampOn PageStampOn { get; set; }
        public PagePosition PagePosition { get; set; }
        public PageStampCover PageStampCover { get; set; }
        public StartPageNo StartPageNo { get; set; }
        public StartChapterNo StartChapterNo { get; set; }
        public PageType PageType { get; set; }
        public PageColor PageColor { get; set; }
    }

    /// <summary>
    /// Cover option of PageStamp: a Value plus a PageStampCoverMode list.
    /// </summary>
    public class PageStampCover
    {
        public string Value { get; set; }
        public PageStampCoverSelectionItem PageStampCoverSelectionItem { get; set; }
    }

    public class PageStampCoverModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PageStampCoverMode")]
        public string[] PageStampCoverMode { get; set; }
    }

    public class PageStampCoverSelectionItem
    {
        public PageStampCoverModeList PageStampCoverModeList { get; set; }
    }

    /// <summary>
    /// Switch item for PageStamp, mirroring DateStampOn with its own list.
    /// </summary>
    public class PageStampOn
    {
        public string Value { get; set; }
        public PageStampOnSelectionItem PageStampOnSelectionItem { get; set; }
    }

    public class PageStampOnModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PageStampOnMode")]
        public string[] PageStampOnMode { get; set; }
    }

    public class PageStampOnSelectionItem
    {
        public PageStampOnModeList PageStampOnModeList { get; set; }
    }

    /// <summary>
    /// Value plus a PageTypeMode list, no Protect.
    /// </summary>
    public class PageType
    {
        public string Value { get; set; }
        public PageTypeSelectionItem PageTypeSelectionItem { get; set; }
    }

    public class PageTypeModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PageTypeMode")]
        public string[] PageTypeMode { get; set; }
    }

    public class PageTypeSelectionItem
    {
        public PageTypeModeList PageTypeModeList { get; set; }
    }

    /// <summary>
    /// Group with one Protect and two parts, a mode and a value, each with its own selection list.
    /// </summary>
    public class Paperfold
    {
        public string Protect { get; set; }
        public PaperfoldMode PaperfoldMode { get; set; }
        public PaperfoldValue PaperfoldValue { get; set; }
    }

    /// <summary>
    /// Its property in Paperfold is also named PaperfoldMode, and the strings in PaperfoldModeList
    /// are written as PaperfoldMode elements too, so the same element name appears at two depths
    /// with different content.
    /// </summary>
    public class PaperfoldMode
    {
        public string Value { get; set; }
        public PaperfoldSelectionItem PaperfoldSelectionItem { get; set; }
    }

    public class PaperfoldModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PaperfoldMode")]
        public string[] PaperfoldMode { get; set; }
    }

    /// <summary>
    /// Named PaperfoldSelectionItem, not after PaperfoldMode, so the XML path is PaperfoldMode,
    /// PaperfoldSelectionItem, PaperfoldModeList.
    /// </summary>
    public class PaperfoldSelectionItem
    {
        public PaperfoldModeList PaperfoldModeList { get; set; }
    }

    /// <summary>
    /// Value plus a PaperfoldValueMode list; its Value element sits inside a PaperfoldValue
    /// element.
    /// </summary>
    public class PaperfoldValue
    {
        public string Value { get; set; }
        public PaperfoldValueSelectionItem PaperfoldValueSelectionItem { get; set; }
    }

    public class PaperfoldValueModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PaperfoldValueMode")]
        public string[] PaperfoldValueMode { get; set; }
    }

    public class PaperfoldValueSelectionItem
    {
        public PaperfoldValueModeList PaperfoldValueModeList { get; set; }
    }

    /// <summary>
    /// Value plus a PasswordCopyMode list; the key is held in the separate PasswordCopyKey member
    /// of Jimon.
    /// </summary>
    public class PasswordCopy
    {
        public string Value { get; set; }
        public PasswordCopySelectionItem PasswordCopySelectionItem { get; set; }
    }

    public class PasswordCopyKey
    {
        public string Password { get; set; }
    }

    public class PasswordCopyModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PasswordCopyMode")]
        public string[] PasswordCopyMode { get; set; }
    }

    public class PasswordCopySelectionItem
    {
        public PasswordCopyModeList PasswordCopyModeList { get; set; }
    }

    /// <summary>
    /// Root of the tree: Entry, then fourteen items in declaration order, the order XmlSerializer
    /// writes them; every item is optional and omitted when null. All classes here rely on the
    /// implicit public parameterless constructor XmlSerializer needs, so adding a constructor with
    /// parameters also requires declaring a parameterless one.
    /// </summary>
    public class PrintSetting
    {
        /// <summary>
        /// A plain string outside the item shape, with no Protect or list.
        /// </summary>
        public string Entry { get; set; }
        public Copies Copies { get; set; }
        public MediaSource MediaSource { get; set; }
        public Duplex Duplex { get; set; }
        public Color Color { get; set; }
        public Bind Bind { get; set; }
        public Staple Staple { get; set; }
        public Punch Punch { get; set; }
        public Assortment Assortment { get; set; }
        public OutputStyle OutputStyle { get; set; }
        public PageStamp PageStamp { get; set; }
        public DateStamp DateStamp { get; set; }
        public Jimon Jimon { get; set; }
        public Paperfold Paperfold { get; set; }
        public OutTray OutTray { get; set; }
    }

    /// <summary>
    /// Top-level item with Protect and a PunchMode list.
    /// </summary>
    public class Punch
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public PunchSelectionItem PunchSelectionItem { get; set; }
    }

    public class PunchModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("PunchMode")]
        public string[] PunchMode { get; set; }
    }

    public class PunchSelectionItem
    {
        public PunchModeList PunchModeList { get; set; }
    }

    /// <summary>
    /// Top-level item with Protect; for example, StapleMode {"a","b"} with ArraySize "2" writes
    /// ArraySize, then two StapleMode elements in that order.
    /// </summary>
    public class Staple
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public StapleSelectionItem StapleSelectionItem { get; set; }
    }

    public class StapleModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("StapleMode")]
        public string[] StapleMode { get; set; }
    }

    public class StapleSelectionItem
    {
        public StapleModeList StapleModeList { get; set; }
    }

    /// <summary>
    /// Holds only a Value, like StartPageNo; the chapter number is kept as a string.
    /// </summary>
    public class StartChapterNo
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Start number for PageStamp, holding only an unparsed Value with no list.
    /// </summary>
    public class StartPageNo
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// DateStamp's time format: a Value plus a TimeKindMode list, independent of JimonTimeKind.
    /// </summary>
    public class TimeKind
    {
        public string Value { get; set; }
        public TimeKindSelectionItem TimeKindSelectionItem { get; set; }
    }

    public class TimeKindModeList
    {
        public string ArraySize { get; set; }
        [XmlElement("TimeKindMode")]
        public string[] TimeKindMode { get; set; }
    }

    public class TimeKindSelectionItem
    {
        public TimeKindModeList TimeKindModeList { get; set; }
    }
}
