/*
 * Holds the print settings a user picked as a tree of plain mutable objects, with no parsing or
 * checking of its own. Single-choice items use Selected<T>, which wraps one Value. Items with
 * extra detail derive from it and add properties, while copy protection groups its password,
 * detail and pattern parts in nested objects. Constructors and field initializers give each item
 * Undefined or Off, and Copies starts at 1, so a fresh instance describes nothing chosen yet.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 選択された印刷設定です。未設定の項目はUndefined（On/OffはOff）です。
    /// </summary>
    public class SelectedPrintSetting
    {
        /// <summary>1つの値を選ぶ設定項目</summary>
        public class Selected<T>
        {
            /// <summary>
            /// The type argument is each item's enum, and subclasses pass their starting value
            /// through this constructor.
            /// </summary>
            public Selected(T value) { Value = value; }
            public T Value { get; set; }
        }

        public class PaperFoldSetting : Selected<PrintPaperFoldType>
        {
            public PaperFoldSetting() : base(PrintPaperFoldType.Undefined) { ZFold = PrintPaperZFoldType.Undefined; }
            public PrintPaperZFoldType ZFold { get; set; }
        }

        public class PageStampSetting : Selected<PrintOnOffType>
        {
            public PageStampSetting() : base(PrintOnOffType.Off)
            {
                Position = PrintStampPositionType.Undefined;
                NumberType = PrintPageStampNumberType.Undefined;
                CoverSheet = PrintPageStampCoverSheetType.Undefined;
                Color = PrintStampColorType.Undefined;
            }
            public PrintStampPositionType Position { get; set; }
            public PrintPageStampNumberType NumberType { get; set; }
            public PrintPageStampCoverSheetType CoverSheet { get; set; }
            public PrintStampColorType Color { get; set; }
            /// <summary>
            /// StartingPageNumber and StartingChapterNumber are not set in the constructor, so they
            /// start at 0.
            /// </summary>
            public int StartingPageNumber { get; set; }
            public int StartingChapterNumber { get; set; }
        }

        public class DateStampSetting : Selected<PrintOnOffType>
        {
            /// <summary>
            /// The stamp starts Off, and its date format, time format, position, pages and color
            /// all start Undefined.
            /// </summary>
            public DateStampSetting() : base(PrintOnOffType.Off)
            {
                DateFormat = PrintDateFormatType.Undefined;
                TimeFormat = PrintTimeFormatType.Undefined;
                Position = PrintStampPositionType.Undefined;
                Pages = PrintDateStampPagesType.Undefined;
                Color = PrintStampColorType.Undefined;
            }
            public PrintDateFormatType DateFormat { get; set; }
            public PrintTimeFormatType TimeFormat { get; set; }
            public PrintStampPositionType Position { get; set; }
            public PrintDateStampPagesType Pages { get; set; }
            public PrintStampColorType Color { get; set; }
        }

        public class PasswordCopySetting : Selected<PrintOnOffType>
        {
            /// <summary>
            /// Password stays null until it is assigned, and the switch starts Off.
            /// </summary>
            public PasswordCopySetting() : base(PrintOnOffType.Off) { }
            public string Password { get; set; }
        }

        /// <summary>
        /// Uses public fields with initializers instead of properties, so each instance gets its
        /// own Undefined values.
        /// </summary>
        public class CopyProtectDetailSetting
        {
            public PrintCopyProtectBackgroundType Background = PrintCopyProtectBackgroundType.Undefined;
            public PrintCopyProtectColorType Color = PrintCopyProtectColorType.Undefined;
            public PrintCopyProtectCompositionType Composition = PrintCopyProtectCompositionType.Undefined;
            public PrintCopyProtectContrastType Contrast = PrintCopyProtectContrastType.Undefined;
            public PrintCopyProtectDensityType Density = PrintCopyProtectDensityType.Undefined;
            public PrintCopyProtectEffectType Effect = PrintCopyProtectEffectType.Undefined;
            public PrintCopyProtectTextSizeType TextSize = PrintCopyProtectTextSizeType.Undefined;
        }

        public class DistributionNumberSetting : Selected<PrintCopyProtectDistributionNumberType>
        {
            /// <summary>
            /// Number is not set here, so it starts at 0.
            /// </summary>
            public DistributionNumberSetting() : base(PrintCopyProtectDistributionNumberType.Undefined) { }
            public int Number { get; set; }
        }

        public class CopyProtectPatternSetting
        {
            public PrintCopyProtectAngleType Angle = PrintCopyProtectAngleType.Undefined;
            public PrintDateFormatType DateFormat = PrintDateFormatType.Undefined;
            public PrintTimeFormatType TimeFormat = PrintTimeFormatType.Undefined;
            /// <summary>
            /// Each pattern setting creates its own DistributionNumber and PresetStamp objects, so
            /// instances never share them. PresetStamp starts with Value Undefined and a null
            /// UserRegisteredStampIndex.
            /// </summary>
            public DistributionNumberSetting DistributionNumber = new DistributionNumberSetting();
            public SelectedPrintCopyProtectPresetStampSetting PresetStamp = new SelectedPrintCopyProtectPresetStampSetting();
            /// <summary>
            /// Values starts as an empty list rather than null, so callers can add patterns at
            /// once.
            /// </summary>
            public List<PrintCopyProtectPatternType> Values = new List<PrintCopyProtectPatternType>();
        }

        public class CopyProtectSetting : Selected<PrintOnOffType>
        {
            /// <summary>
            /// Both the main switch and CopyGuard start Off, while Langcode is an int that starts
            /// at 0.
            /// </summary>
            public CopyProtectSetting() : base(PrintOnOffType.Off) { CopyGuard = PrintOnOffType.Off; }
            public PrintOnOffType CopyGuard { get; set; }
            public int Langcode { get; set; }
            /// <summary>
            /// These are public fields, so a caller can replace them or set them to null. Each new
            /// CopyProtectSetting gets its own instances.
            /// </summary>
            public PasswordCopySetting PasswordCopy = new PasswordCopySetting();
            public CopyProtectDetailSetting Detail = new CopyProtectDetailSetting();
            public CopyProtectPatternSetting Pattern = new CopyProtectPatternSetting();
        }

        public SelectedPrintSetting()
        {
            // Copies defaults to 1 rather than 0; every other item is set to Undefined or Off by
            // its own initializer.
            Copies = 1;
        }

        public int Copies { get; set; }
        /// <summary>
        /// Each item is a separate instance per SelectedPrintSetting, created by its field
        /// initializer before the constructor body runs.
        /// </summary>
        public Selected<PrintColorType> Color = new Selected<PrintColorType>(PrintColorType.Undefined);
        public Selected<PrintDuplexType> Duplex = new Selected<PrintDuplexType>(PrintDuplexType.Undefined);
        public Selected<PrintAssortmentType> Assortment = new Selected<PrintAssortmentType>(PrintAssortmentType.Undefined);
        public Selected<PrintBindType> Bind = new Selected<PrintBindType>(PrintBindType.Undefined);
        public Selected<PrintMediaSourceType> MediaSource = new Selected<PrintMediaSourceType>(PrintMediaSourceType.Undefined);
        public Selected<PrintOutputStyleType> OutputStyle = new Selected<PrintOutputStyleType>(PrintOutputStyleType.Undefined);
        public Selected<PrintOutputTrayType> OutputTray = new Selected<PrintOutputTrayType>(PrintOutputTrayType.Undefined);
        public Selected<PrintStapleType> Staple = new Selected<PrintStapleType>(PrintStapleType.Undefined);
        public Selected<PrintPunchType> Punch = new Selected<PrintPunchType>(PrintPunchType.Undefined);
        public PaperFoldSetting PaperFold = new PaperFoldSetting();
        public PageStampSetting PageStamp = new PageStampSetting();
        public DateStampSetting DateStamp = new DateStampSetting();
        public CopyProtectSetting CopyProtect = new CopyProtectSetting();
    }
}
