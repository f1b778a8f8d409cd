/*
 * Holds the reply to a print-limitation message. The constructor sets the message name, and
 * ToResSetPrintLimitation wraps the base class's ToResult in a new ResSetPrintLimitation. Parse
 * keeps the received message and passes its Result, when present, to the base Parse.
 */
using System;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PrintLimitNotifyResponse : PullDevResponse
	{
		private IF.ResSetPrintLimitationNS.ResSetPrintLimitation m_BaseObject;

		public PrintLimitNotifyResponse()
		{
			m_MessageName = "DevResExtSetPrintLimitation";
		}

		public IF.ResSetPrintLimitationNS.ResSetPrintLimitation ToResSetPrintLimitation()
		{
			IF.ResSetPrintLimitationNS.ResSetPrintLimitation target = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
			target.Result = ToResult();
			return target;
		}

		public void Parse(IF.ResSetPrintLimitationNS.ResSetPrintLimitation source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			m_BaseObject = source;

			if (source.Result != null)
			{
				base.Parse(source.Result);
			}
		}

		public IF.ResSetPrintLimitationNS.ResSetPrintLimitation BaseObject
		{
			get
			{
				return m_BaseObject;
			}
			// The stored message can be replaced directly here, unlike in the request classes. The
			// setter does not change the inherited result state.
			set
			{
				m_BaseObject = value;
			}
		}

	}
}
