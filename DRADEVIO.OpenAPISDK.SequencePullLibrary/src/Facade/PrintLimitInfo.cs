/*
 * Holds two print permissions, colour and monochrome, and converts them to and from the
 * PrintLimitation section of a print-limitation message through OAPConvert.OFFON. Both start false
 * unless set through the second constructor, and Parse overwrites both each time it runs.
 */
using System;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class PrintLimitInfo
    {
		private bool m_AllowColorPrint;
		private bool m_AllowMonochromePrint;

        public PrintLimitInfo()
        {
			m_AllowColorPrint = false;
			m_AllowMonochromePrint = false;
		}

		public PrintLimitInfo(bool allowColorPrint, bool allowMonochromePrint)
		{
			m_AllowColorPrint = allowColorPrint;
			m_AllowMonochromePrint = allowMonochromePrint;
		}

		public IF.ReqSetPrintLimitationNS.PrintLimitation ToPrintLimitation()
		{
			IF.ReqSetPrintLimitationNS.PrintLimitation target = new IF.ReqSetPrintLimitationNS.PrintLimitation();

			// OFFON is used in both directions: the bool overloads here and the message-value
			// overloads in Parse.
			target.ColorPrint = OAPConvert.OFFON(m_AllowColorPrint);
			target.BwPrint = OAPConvert.OFFON(m_AllowMonochromePrint);

            return target;
		}

		public void Parse(IF.ReqSetPrintLimitationNS.PrintLimitation source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			// Both flags are overwritten together, so the result depends only on this source and
			// not on earlier state.
			m_AllowColorPrint = OAPConvert.OFFON(source.ColorPrint);
			m_AllowMonochromePrint = OAPConvert.OFFON(source.BwPrint);
		}

		public bool AllowColorPrint
        {
            get
            {
                return m_AllowColorPrint;
            }
        }

		public bool AllowMonochromePrint
        {
            get
            {
                return m_AllowMonochromePrint;
            }
        }

	}

}
