using System;
using IFCounter = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// Information of counter
	/// </summary>
	public class CounterInfo
	{
		/// <summary>
		/// Count value of number of originals
		/// </summary>
		private long m_Originals;

		/// <summary>
		/// Count value of number of prints
		/// </summary>
		private long m_Prints;

		/// <summary>
		/// Count value of Copy
		/// </summary>
		private long m_CopyTotal;

		/// <summary>
		/// Count value of Copy(Large)
		/// </summary>
		private long m_CopyTotalLarge;

		/// <summary>
		/// Count value of Copy(Black)
		/// </summary>
		private long m_CopyBlack;

		/// <summary>
		/// Count value of Copy(Large・Black)
		/// </summary>
		private long m_CopyBlackLarge;

		/// <summary>
		/// Count value of Copy(Full color)
		/// </summary>
		private long m_CopyFullColor;

		/// <summary>
		/// Count value of Copy(Large・Full color)
		/// </summary>
		private long m_CopyFullColorLarge;

		/// <summary>
		/// Count value of Copy(Single color)
		/// </summary>
		private long m_CopySingleColor;

		/// <summary>
		/// Count value of Copy(Large・Single color)
		/// </summary>
		private long m_CopySingleColorLarge;

		/// <summary>
		/// Count value of Copy(Two color)
		/// </summary>
		private long m_CopyBiColor;

		/// <summary>
		/// Count value of Copy(Large・Two color)
		/// </summary>
		private long m_CopyBiColorLarge;

		/// <summary>
		/// Count value of (local) print
		/// </summary>
		private long m_PrintTotal;

		/// <summary>
		/// Count value of (local) print(Large)
		/// </summary>
		private long m_PrintTotalLarge;

		/// <summary>
		/// Count value of (local) print(Black)
		/// </summary>
		private long m_PrintBlack;

		/// <summary>
		/// Count value of (local) print(Large・Black)
		/// </summary>
		private long m_PrintBlackLarge;

		/// <summary>
		/// Count value of (local) print(Full color)
		/// </summary>
		private long m_PrintFullColor;

		/// <summary>
		/// Count value of (local) print(Large・Full color)
		/// </summary>
		private long m_PrintFullColorLarge;

		/// <summary>
		/// Count value of (local) print(Two color)
		/// </summary>
		private long m_PrintBiColor;

		/// <summary>
		/// Count value of (local) print(Large・Two color)
		/// </summary>
		private long m_PrintBiColorLarge;

		/// <summary>
		/// Count value of send (print)
		/// </summary>
		private long m_ScanFaxPrint;

		/// <summary>
		/// Count value of send (print)(Large)
		/// </summary>
		private long m_ScanFaxPrintLarge;

		/// <summary>
		/// Count value of send (print)(Black)
		/// </summary>
		private long m_ScanFaxPrintBlack;

		/// <summary>
		/// Count value of send (print)(Large・Black)
		/// </summary>
		private long m_ScanFaxPrintBlackLarge;

		/// <summary>
		/// Count value of send (print)(Full color)
		/// </summary>
		private long m_ScanFaxPrintFullColor;

		/// <summary>
		/// Count value of send (print)(Large・Full color)
		/// </summary>
		private long m_ScanFaxPrintFullColorLarge;

		/// <summary>
		/// Count value of send (save)
		/// </summary>
		private long m_ScanFaxScans;

		/// <summary>
		/// Count value of send (save)(Large)
		/// </summary>
		private long m_ScanFaxScansLarge;

		/// <summary>
		/// Count value of transmission
		/// </summary>
		private long m_FaxTx;

		/// <summary>
		/// Count value of Reception
		/// </summary>
		private long m_FaxRx;

		/// <summary>
		/// Count value of Total (black)
		/// </summary>
		private long m_MonochromeTotal;

		/// <summary>
		/// Count value of Total (full color)
		/// </summary>
		private long m_ColorTotal;

		/// <summary>
		/// Count value of Total
		/// </summary>
		private long m_Total;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="source">Counter</param>
		public CounterInfo(IFCounter::Counter source)
		{
			// Everything is filled in by Parse, so a null source or any counter string that is not
			// a whole number makes the constructor throw instead of returning a partly built
			// object.
			Parse(source);
		}

		/// <summary>
		/// Generates counter information
		/// </summary>
		/// <returns>Counter information</returns>
		public IFCounter::Counter ToCounter()
		{
			// Each counter is written back with the default long-to-string conversion, so a value
			// read by Parse returns in plain decimal form with any leading zeros or sign padding
			// removed. For example, "007" is read as 7 and written out as "7".
			IFCounter::Counter ret = new IFCounter::Counter();
			ret.NumberOfOriginals = m_Originals.ToString();
			ret.NumberOfPrints = m_Prints.ToString();
			ret.CopyTotal = m_CopyTotal.ToString();
			ret.CopyTotalLarge = m_CopyTotalLarge.ToString();
			ret.CopyBlack = m_CopyBlack.ToString();
			ret.CopyBlackLarge = m_CopyBlackLarge.ToString();
			ret.CopyFullColor = m_CopyFullColor.ToString();
			ret.CopyFullColorLarge = m_CopyFullColorLarge.ToString();
			ret.CopySingleColor = m_CopySingleColor.ToString();
			ret.CopySingleColorLarge = m_CopySingleColorLarge.ToString();
			ret.Copy2Color = m_CopyBiColor.ToString();
			ret.Copy2ColorLarge = m_CopyBiColorLarge.ToString();
			ret.PrintTotal = m_PrintTotal.ToString();
			ret.PrintTotalLarge = m_PrintTotalLarge.ToString();
			ret.PrintBlack = m_PrintBlack.ToString();
			ret.PrintBlackLarge = m_PrintBlackLarge.ToString();
			ret.PrintFullColor = m_PrintFullColor.ToString();
			ret.PrintFullColorLarge = m_PrintFullColorLarge.ToString();
			ret.Print2Color = m_PrintBiColor.ToString();
			ret.Print2ColorLarge = m_PrintBiColorLarge.ToString();
			ret.ScanFaxPrint = m_ScanFaxPrint.ToString();
			ret.ScanFaxPrintLarge = m_ScanFaxPrintLarge.ToString();
			ret.ScanFaxPrintBlack = m_ScanFaxPrintBlack.ToString();
			ret.ScanFaxPrintBlackLarge = m_ScanFaxPrintBlackLarge.ToString();
			ret.ScanFaxPrintFullColor = m_ScanFaxPrintFullColor.ToString();
			ret.ScanFaxPrintFullColorLarge = m_ScanFaxPrintFullColorLarge.ToString();
			ret.ScanFaxScans = m_ScanFaxScans.ToString();
			ret.ScanFaxScansLarge = m_ScanFaxScansLarge.ToString();
			ret.FaxTx = m_FaxTx.ToString();
			ret.FaxRx = m_FaxRx.ToString();
			ret.MonochromeTotal = m_MonochromeTotal.ToString();
			ret.ColorTotal = m_ColorTotal.ToString();
			// Total is copied from the source as it stands. It is never worked out from
			// MonochromeTotal and ColorTotal, so the three values agree only if the source already
			// had them agreeing.
			ret.Total = m_Total.ToString();
			return ret;
		}

		/// <summary>
		/// Parses the counter information
		/// </summary>
		/// <param name="source">Counter</param>
		public void Parse(IFCounter::Counter source)
		{
			// Null is rejected here so the caller gets an ArgumentNullException naming "source",
			// rather than a NullReferenceException from the first field read.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			// long.Parse uses the current culture and throws on null, empty, non-numeric or
			// out-of-range text. Fields are set one by one in this order, so when a later field
			// fails, the ones before it already hold the new values and the rest keep the old
			// ones.
			m_Originals = long.Parse(source.NumberOfOriginals);
			m_Prints = long.Parse(source.NumberOfPrints);
			m_CopyTotal = long.Parse(source.CopyTotal);
			m_CopyTotalLarge = long.Parse(source.CopyTotalLarge);
			m_CopyBlack = long.Parse(source.CopyBlack);
			m_CopyBlackLarge = long.Parse(source.CopyBlackLarge);
			m_CopyFullColor = long.Parse(source.CopyFullColor);
			m_CopyFullColorLarge = long.Parse(source.CopyFullColorLarge);
			m_CopySingleColor = long.Parse(source.CopySingleColor);
			m_CopySingleColorLarge = long.Parse(source.CopySingleColorLarge);
			// The interface calls these fields Copy2Color and Copy2ColorLarge, while this class
			// names them BiColor. Both names refer to the same two counters.
			m_CopyBiColor = long.Parse(source.Copy2Color);
			m_CopyBiColorLarge = long.Parse(source.Copy2ColorLarge);
			m_PrintTotal = long.Parse(source.PrintTotal);
			m_PrintTotalLarge = long.Parse(source.PrintTotalLarge);
			m_PrintBlack = long.Parse(source.PrintBlack);
			m_PrintBlackLarge = long.Parse(source.PrintBlackLarge);
			m_PrintFullColor = long.Parse(source.PrintFullColor);
			m_PrintFullColorLarge = long.Parse(source.PrintFullColorLarge);
			m_PrintBiColor = long.Parse(source.Print2Color);
			m_PrintBiColorLarge = long.Parse(source.Print2ColorLarge);
			m_ScanFaxPrint = long.Parse(source.ScanFaxPrint);
			m_ScanFaxPrintLarge = long.Parse(source.ScanFaxPrintLarge);
			m_ScanFaxPrintBlack = long.Parse(source.ScanFaxPrintBlack);
			m_ScanFaxPrintBlackLarge = long.Parse(source.ScanFaxPrintBlackLarge);
			m_ScanFaxPrintFullColor = long.Parse(source.ScanFaxPrintFullColor);
			m_ScanFaxPrintFullColorLarge = long.Parse(source.ScanFaxPrintFullColorLarge);
			m_ScanFaxScans = long.Parse(source.ScanFaxScans);
			m_ScanFaxScansLarge = long.Parse(source.ScanFaxScansLarge);
			m_FaxTx = long.Parse(source.FaxTx);
			m_FaxRx = long.Parse(source.FaxRx);
			m_MonochromeTotal = long.Parse(source.MonochromeTotal);
			m_ColorTotal = long.Parse(source.ColorTotal);
			// There is no check that the sub-counters add up to their totals, or that any value is
			// zero or more. Negative numbers are accepted as long as they parse.
			m_Total = long.Parse(source.Total);
		}

		/// <summary>
		/// Gets the counter of "Number of Originals"
		/// </summary>
		public long Originals
		{
			get
			{
				return m_Originals;
			}
		}

		/// <summary>
		/// Gets the counter of "Number of Prints"
		/// </summary>
		public long Prints
		{
			get
			{
				return m_Prints;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy"
		/// </summary>
		public long CopyTotal
		{
			get
			{
				return m_CopyTotal;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Large)"
		/// </summary>
		public long CopyTotalLarge
		{
			get
			{
				return m_CopyTotalLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Black)"
		/// </summary>
		public long CopyBlack
		{
			get
			{
				return m_CopyBlack;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Large・Black)"
		/// </summary>
		public long CopyBlackLarge
		{
			get
			{
				return m_CopyBlackLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Full color)"
		/// </summary>
		public long CopyFullColor
		{
			get
			{
				return m_CopyFullColor;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Large・Full color)"
		/// </summary>
		public long CopyFullColorLarge
		{
			get
			{
				return m_CopyFullColorLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Single color)"
		/// </summary>
		public long CopySingleColor
		{
			get
			{
				return m_CopySingleColor;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Large・Single color)"
		/// </summary>
		public long CopySingleColorLarge
		{
			get
			{
				return m_CopySingleColorLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Two color)"
		/// </summary>
		public long CopyBiColor
		{
			get
			{
				return m_CopyBiColor;
			}
		}

		/// <summary>
		/// Gets the counter of "Copy(Large・Two color)"
		/// </summary>
		public long CopyBiColorLarge
		{
			get
			{
				return m_CopyBiColorLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print"
		/// </summary>
		public long PrintTotal
		{
			get
			{
				return m_PrintTotal;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Large)"
		/// </summary>
		public long PrintTotalLarge
		{
			get
			{
				return m_PrintTotalLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Black)"
		/// </summary>
		public long PrintBlack
		{
			get
			{
				return m_PrintBlack;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Large・Black)"
		/// </summary>
		public long PrintBlackLarge
		{
			get
			{
				return m_PrintBlackLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Full color)"
		/// </summary>
		public long PrintFullColor
		{
			get
			{
				return m_PrintFullColor;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Large・Full color)"
		/// </summary>
		public long PrintFullColorLarge
		{
			get
			{
				return m_PrintFullColorLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Two color)"
		/// </summary>
		public long PrintBiColor
		{
			get
			{
				return m_PrintBiColor;
			}
		}

		/// <summary>
		/// Gets the counter of "(local) print(Large・Two color)"
		/// </summary>
		public long PrintBiColorLarge
		{
			get
			{
				return m_PrintBiColorLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "send (print)"
		/// </summary>
		public long ScanFaxPrint
		{
			get
			{
				return m_ScanFaxPrint;
			}
		}

		/// <summary>
		/// Gets the counter of "send (print)(Large)"
		/// </summary>
		public long ScanFaxPrintLarge
		{
			get
			{
				return m_ScanFaxPrintLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "send (print)(Black)"
		/// </summary>
		public long ScanFaxPrintBlack
		{
			get
			{
				return m_ScanFaxPrintBlack;
			}
		}

		/// <summary>
		/// Gets the counter of "send (print)(Large・Black)"
		/// </summary>
		public long ScanFaxPrintBlackLarge
		{
			get
			{
				return m_ScanFaxPrintBlackLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "send (print)(Full color)"
		/// </summary>
		public long ScanFaxPrintFullColor
		{
			get
			{
				return m_ScanFaxPrintFullColor;
			}
		}

		/// <summary>
		/// Gets the counter of "send (print)(Large・Full color)"
		/// </summary>
		public long ScanFaxPrintFullColorLarge
		{
			get
			{
				return m_ScanFaxPrintFullColorLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "send (save)"
		/// </summary>
		public long ScanFaxScans
		{
			get
			{
				return m_ScanFaxScans;
			}
		}

		/// <summary>
		/// Gets the counter of "send (save)(Large)"
		/// </summary>
		public long ScanFaxScansLarge
		{
			get
			{
				return m_ScanFaxScansLarge;
			}
		}

		/// <summary>
		/// Gets the counter of "transmission"
		/// </summary>
		public long FaxTx
		{
			get
			{
				return m_FaxTx;
			}
		}

		/// <summary>
		/// Gets the counter of "reception"
		/// </summary>
		public long FaxRx
		{
			get
			{
				return m_FaxRx;
			}
		}

		/// <summary>
		/// Gets the counter of "Total (black)"
		/// </summary>
		public long MonochromeTotal
		{
			get
			{
				return m_MonochromeTotal;
			}
		}

		/// <summary>
		/// Gets the counter of "Total (full color)"
		/// </summary>
		public long ColorTotal
		{
			get
			{
				return m_ColorTotal;
			}
		}

		/// <summary>
		/// Gets the counter of "Total"
		/// </summary>
		public long Total
		{
			get
			{
				return m_Total;
			}
		}
	}
}
