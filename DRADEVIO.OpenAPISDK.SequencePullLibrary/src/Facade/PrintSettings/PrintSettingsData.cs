using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings {
	/// <summary>
	///         Enum for printing: Off, On
	/// </summary>
	public enum PrintOnOffType {
		/// <summary>
		/// Off.
		/// </summary>
		Off = 1,
		/// <summary>
		/// On.
		/// </summary>
		On = 2
	}
	/// <summary>
	///         Enum specifying print media source
	/// </summary>
	public enum PrintMediaSourceType {
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1,
		/// <summary>
		/// AutoSelect 
		/// </summary>
		AutoSelect = 2,
		/// <summary>
		/// ManualFeedTray
		/// </summary>
		ManualFeedTray = 3,
		/// <summary>
		/// Tray1
		/// </summary>
		Tray1 = 4,
		/// <summary>
		/// Tray2
		/// </summary>
		Tray2 = 5,
		/// <summary>
		/// Tray3
		/// </summary>
		Tray3 = 6,
		/// <summary>
		/// Tray4
		/// </summary>
		Tray4 = 7,
		/// <summary>
		/// Tray5
		/// </summary>
		Tray5 = 8,
		/// <summary>
		/// Tray6
		/// </summary>
		Tray6 = 9
	}
	/// <summary>
	///         Enum showing how output is styled (sorted, grouped)
	/// </summary>
	public enum PrintOutputStyleType {
		/// <summary>
		/// Sort
		/// </summary>
		Sort = 1,
		/// <summary>
		/// Group
		/// </summary>
		Group = 2,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum showing destination of output
	/// </summary>
	public enum PrintOutputTrayType {
		/// <summary>
		/// OutputTray1.
		/// </summary>
		Tray1 = 1,
		/// <summary>
		/// OutputTray2.
		/// </summary>
		Tray2 = 2,
		/// <summary>
		/// OutputTray3.
		/// </summary>
		Tray3 = 3,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum specifying cover sheet options
	///         Trays to use as cover paper must be set by the device
	/// </summary>
	public enum PrintPageStampCoverSheetType {
		/// <summary>
		///         Do not print a cover sheet.
		/// </summary>
		NotPrint = 1,
		/// <summary>
		///         Print a cover sheet on the back of the front cover.
		/// </summary>
		BackOnly = 2,
		/// <summary>
		///         Print a cover sheet on the front cover and back cover.
		/// </summary>
		FrontAndBack = 3,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum specifying page numbering stamp type options
	/// </summary>
	public enum PrintPageStampNumberType {
		/// <summary>
		///         Print stamp as 1
		/// </summary>
		Type1 = 1,
		/// <summary>
		///         Print stamp as - 1 -
		/// </summary>
		Type2 = 2,
		/// <summary>
		///         Print stamp as Page 1
		/// </summary>
		Type3 = 3,
		/// <summary>
		///         Print stamp as 1 / xx
		/// </summary>
		Type4 = 4,
		/// <summary>
		///         Print stamp as Page 1 / xx
		/// </summary>
		Type5 = 5,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum showing the color of stamp
	/// </summary>
	public enum PrintStampColorType {
		/// <summary>
		///Black 
		/// </summary>
		Black = 1,
		/// <summary>
		///Red 
		/// </summary>
		Red = 2,
		/// <summary>
		///Blue 
		/// </summary>
		Blue = 3,
		/// <summary>
		///Green 
		/// </summary>
		Green = 4,
		/// <summary>
		///Yellow 
		/// </summary>
		Yellow = 5,
		/// <summary>
		///Cyan 
		/// </summary>
		Cyan = 6,
		/// <summary>
		///Magenta 
		/// </summary>
		Magenta = 7,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum showing the position of stamp from 9 locations
	/// </summary>
	public enum PrintStampPositionType {
		/// <summary>
		///        Upper left
		/// </summary>
		TopLeft = 1,
		/// <summary>
		///        Upper center
		/// </summary>
		Top = 2,
		/// <summary>
		///        Upper right
		/// </summary>
		TopRight = 3,
		/// <summary>
		///        Middle left 
		/// </summary>
		Left = 4,
		/// <summary>
		///        Middle center 
		/// </summary>
		Center = 5,			
		/// <summary>
		///        Middle right 
		/// </summary>
		Right = 6,
		/// <summary>
		///        Lower left
		/// </summary>
		BottomLeft = 7,
		/// <summary>
		///        Lower center 
		/// </summary>
		Bottom = 8,
		/// <summary>
		///        Lower right 
		/// </summary>
		BottomRight = 9,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum specifying output time printing options
	/// </summary>
	public enum PrintTimeFormatType {
		/// <summary>
		///         Do not print output time
		/// </summary>
		NotDisplay = 1,
		/// <summary>
		///         Print output time as 12h30m
		/// </summary>
		hm = 2,
		/// <summary>
		///         Print output time as 12:30
		/// </summary>
		Hm = 3,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum showing whether punch is on or off or by the hole number 
	///         specified.  Off overrides settings.
	/// </summary>
	public enum PrintPunchType {
		/// <summary>
		///		Punch
		/// </summary>
		On = 1,
		/// <summary>
		///		Do not punch
		/// </summary>
		Off = 2,
		/// <summary>
		///		Punch 2 holes
		/// </summary>
		TwoHole = 3,
		/// <summary>
		///		Punch 3 holes
		/// </summary>
		ThreeHole = 4,
		/// <summary>
		///		Punch 4 holes
		/// </summary>
		FourHole = 5,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Enum showing whether staple is on or off or specifying the placement
	///         Off overrides settings
	/// </summary>
	public enum PrintStapleType {
		/// <summary>
		///         Staple
		/// </summary>
		On = 1,
		/// <summary>
		///         Do not staple
		/// </summary>
		Off = 2, 
		/// <summary>
		///         Place staple at right (landscape)
		/// </summary>
		Right = 3,
		/// <summary>
		///         Place staple at left (landscape)
		/// </summary>
		Left = 4,
		/// <summary>
		///         Place staple at side (portrait)
		/// </summary>
		Side = 5,
		/// <summary>
		///         Place staple at center (portrait)
		/// </summary>
		Center = 6,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Method of folding paper
	/// </summary>
	public enum PrintPaperFoldType {
		/// <summary>
		///     fold off
		/// </summary>
		Off = 1,
		/// <summary>
		///     fold half
		/// </summary>
		HalfFold = 2,
		/// <summary>
		///     center staple and fold
		/// </summary>
		CenterStapleAndFold = 3,
		/// <summary>
		///     tri-fold
		/// </summary>
		TriFold = 4,
		/// <summary>
		///     z-fold
		/// </summary>
		ZFold = 5,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
	/// <summary>
	///         Method of folding paper in a z shape
	/// </summary>
	public enum PrintPaperZFoldType {
		/// <summary>
		///     fold off
		/// </summary>
		Off = 1,
		/// <summary>
		///     fold size 1
		/// </summary>
		Size1 = 2,
		/// <summary>
		///     fold size 2
		/// </summary>
		Size2 = 3,
		/// <summary>
		///     fold size 3
		/// </summary>
		Size3 = 4,
		/// <summary>
		///     fold size 4
		/// </summary>
		Size4 = 5,
		/// <summary>
		///     fold size 5
		/// </summary>
		Size5 = 6,
		/// <summary>
		/// Undefined 
		/// </summary>
		Undefined = -1
	}
}
