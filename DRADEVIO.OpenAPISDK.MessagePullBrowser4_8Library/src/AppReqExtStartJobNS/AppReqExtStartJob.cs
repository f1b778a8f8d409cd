/*
 * Models the start-job message from the 4_8 library, carrying the session, the registration, the
 * user, a StartJobType string and a locally declared PrintSetting tree. The tree mirrors the one
 * in DevReqExtCloseScreen member for member: wrapper classes holding a single string Value,
 * grouped under DateStamp, PageStamp, Jimon and Paperfold. It is nonetheless a separate set of
 * types in this namespace. Every option is a string, so converting and checking values falls to
 * whoever fills or reads the object.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtStartJobNS
{
    public class AppReqExtStartJob : MessageModel<AppReqExtStartJob>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        public string StartJobType { get; set; }
        /// <summary>
        /// PrintSetting here is the local class below, not the Common.PrintSettingNS.PrintSetting
        /// used by AppReqExtChangeScreen in this same library, so objects cannot be passed between
        /// the two without copying.
        /// </summary>
        public PrintSetting PrintSetting { get; set; }
    }

    /// <summary>
    /// Declares ID and No, the same pair as AppReqExtChangeScreen's registration, with no Node.
    /// </summary>
    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }

    public class Assortment
    {
        public string Value { get; set; }
    }

    public class Bind
    {
        public string Value { get; set; }
    }

    public class Color
    {
        public string Value { get; set; }
    }

    public class Copies
    {
        public string Value { get; set; }
    }

    public class CopyGuard
    {
        public string Value { get; set; }
    }

    public class DateColor
    {
        public string Value { get; set; }
    }

    public class DateKind
    {
        public string Value { get; set; }
    }

    public class DateOnlyFirstPage
    {
        public string Value { get; set; }
    }

    public class DatePosition
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Each date-stamp option is its own wrapper object. Leaving one null omits it from the XML,
    /// while setting its Value to an empty string writes an empty element.
    /// </summary>
    public class DateStamp
    {
        public DateStampOn DateStampOn { get; set; }
        public DateKind DateKind { get; set; }
        public TimeKind TimeKind { get; set; }
        public DatePosition DatePosition { get; set; }
        public DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public DateColor DateColor { get; set; }
    }

    public class DateStampOn
    {
        public string Value { get; set; }
    }

    public class Duplex
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Groups nineteen option wrappers, including CopyGuard, PasswordCopy and PasswordCopyKey. Two
    /// of them, JimonPattern and JimonPatternIndex, hold lists instead of one Value.
    /// </summary>
    public class Jimon
    {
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

    public class JimonAngle
    {
        public string Value { get; set; }
    }

    public class JimonBackground
    {
        public string Value { get; set; }
    }

    public class JimonColor
    {
        public string Value { get; set; }
    }

    public class JimonComposition
    {
        public string Value { get; set; }
    }

    public class JimonContrast
    {
        public string Value { get; set; }
    }

    public class JimonDateKind
    {
        public string Value { get; set; }
    }

    public class JimonDensity
    {
        public string Value { get; set; }
    }

    public class JimonEffect
    {
        public string Value { get; set; }
    }

    public class JimonLangcode
    {
        public string Value { get; set; }
    }

    public class JimonNumberForm
    {
        public string Value { get; set; }
    }

    public class JimonOn
    {
        public string Value { get; set; }
    }

    public class JimonPattern
    {
        public JimonPatternValueList JimonPatternValueList { get; set; }
    }

    public class JimonPatternIndex
    {
        public JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }
    }

    public class JimonPatternIndexValueList
    {
        /// <summary>
        /// ArraySize is computed from Value on each read: {"a","b"} gives "2" and null gives "0".
        /// The empty setter only lets XmlSerializer treat it as read/write, and any count read back
        /// from XML is discarded.
        /// </summary>
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }
        /// <summary>
        /// Each entry is written as its own Value element directly under the list element.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }

    /// <summary>
    /// Unlike the same-named class in DevReqExtCloseScreen, this one has ArraySize and XmlElement,
    /// so its XML carries a count and repeated Value elements.
    /// </summary>
    public class JimonPatternValueList
    {
        /// <summary>
        /// Uses the same derivation as JimonPatternIndexValueList: the length of Value as a string,
        /// or "0" for null.
        /// </summary>
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }

    public class JimonStartNumber
    {
        public string Value { get; set; }
    }

    public class JimonStyle
    {
        public string Value { get; set; }
    }

    public class JimonTimeKind
    {
        public string Value { get; set; }
    }

    public class MediaSource
    {
        public string Value { get; set; }
    }

    public class OutTray
    {
        public string Value { get; set; }
    }

    public class OutputStyle
    {
        public string Value { get; set; }
    }

    public class PageColor
    {
        public string Value { get; set; }
    }

    public class PagePosition
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// StartPageNo and StartChapterNo hold numbers as strings, so starting at page 3 is sent as
    /// "3".
    /// </summary>
    public class PageStamp
    {
        public PageStampOn PageStampOn { get; set; }
        public PagePosition PagePosition { get; set; }
        public PageStampCover PageStampCover { get; set; }
        public StartPageNo StartPageNo { get; set; }
        public StartChapterNo StartChapterNo { get; set; }
        public PageType PageType { get; set; }
        public PageColor PageColor { get; set; }
    }

    public class PageStampCover
    {
        public string Value { get; set; }
    }

    public class PageStampOn
    {
        public string Value { get; set; }
    }

    public class PageType
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Splits into a mode wrapper and a value wrapper, which are set independently.
    /// </summary>
    public class Paperfold
    {
        public PaperfoldMode PaperfoldMode { get; set; }
        public PaperfoldValue PaperfoldValue { get; set; }
    }

    public class PaperfoldMode
    {
        public string Value { get; set; }
    }

    public class PaperfoldValue
    {
        public string Value { get; set; }
    }

    public class PasswordCopy
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Holds Password rather than Value, the only wrapper in this tree that breaks that naming.
    /// </summary>
    public class PasswordCopyKey
    {
        public string Password { get; set; }
    }

    /// <summary>
    /// Each option is optional: a null child leaves it out, and nothing here checks combinations
    /// such as Duplex together with Bind.
    /// </summary>
    public class PrintSetting
    {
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

    public class Punch
    {
        public string Value { get; set; }
    }

    public class Staple
    {
        public string Value { get; set; }
    }

    public class StartChapterNo
    {
        public string Value { get; set; }
    }

    public class StartPageNo
    {
        public string Value { get; set; }
    }

    public class TimeKind
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Has the same two members as the User in DevReqExtStartJob, but it is a distinct type.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
