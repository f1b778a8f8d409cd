/*
 * Holds the reply to a delete-object message. The constructor sets the message name, and
 * ToResDeleteObject puts the base class's ToResult into a new ResDeleteObject. Parse stores the
 * received message and passes its Result to the base Parse when one is present.
 */
using System;

using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PrintObjectDeleteResponse : PullDevResponse
	{
		private IF.ResDeleteObjectNS.ResDeleteObject m_BaseObject;

		public PrintObjectDeleteResponse()
		{
			m_MessageName = "DevResExtDeleteObject";
		}

		public IF.ResDeleteObjectNS.ResDeleteObject ToResDeleteObject()
		{
			IF.ResDeleteObjectNS.ResDeleteObject target = new IF.ResDeleteObjectNS.ResDeleteObject();

			target.Result = ToResult();

			return target;
		}

		public void Parse(IF.ResDeleteObjectNS.ResDeleteObject source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			m_BaseObject = source;

			// A missing Result leaves the inherited result state unchanged, while BaseObject still
			// takes the new source.
			if (source.Result != null)
			{
				base.Parse(source.Result);
			}
		}

		public IF.ResDeleteObjectNS.ResDeleteObject BaseObject
		{
			get
			{
				return m_BaseObject;
			}
			set
			{
				m_BaseObject = value;
			}
		}

	}
}
