/*
 * Holds the counter notification fields and maps them to and from ReqNotifyCounter; the inherited
 * m_MacAddress and m_MfpNode carry the device ID and the application node. ToReqNotifyCounter
 * always creates the DeviceInformation, ApplicationRegistration, User and Track sections, even
 * when their IDs are null. The parameter list, job info and counter are added only when set.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// カウンタ通知要求を保持するクラスです。
	/// </summary>
	public class CounterNotifyRequest : AuthDevRequest
	{
		private string m_UserID;
		private string m_TrackID;
		private string m_CounterID;
		private Int32 [] m_AuthenticationParameters;
		private JobInfo m_Job;
		private CounterInfo m_Counter;

		public CounterNotifyRequest(ReqNotifyCounter request)
		{
            m_MessageName = "DevReqExtNotifyCounter";
            // Parse is virtual, so a subclass override runs from here before the subclass
            // constructor body has executed.
            this.Parse(request);
		}

		public virtual ReqNotifyCounter ToReqNotifyCounter()
		{
			ReqNotifyCounter ret = new ReqNotifyCounter();
			ret.DeviceInformation = new DeviceInformation();
			ret.DeviceInformation.DeviceID = this.m_MacAddress;
			ret.ApplicationRegistration = new ApplicationRegistration();
			ret.ApplicationRegistration.Node = this.m_MfpNode;
			ret.User = new User();
			ret.User.ID = this.m_UserID;
			ret.NotifyCounterID = this.m_CounterID;
			ret.Track = new Track();
			ret.Track.ID = this.m_TrackID;
			if (this.m_AuthenticationParameters != null)
			{
				// An empty but non-null array still produces an empty parameter list rather than
				// omitting the section.
				ret.AnyParameterList = new IF.Common.AnyParameterListNS.AnyParameterList();
				foreach (Int32 e in this.m_AuthenticationParameters)
				{
					ret.AnyParameterList.Add(e.ToString());
				}
			}
			if (this.m_Job != null)
			{
				ret.NotifyJobInfo = this.m_Job.ToNotifyJobInfo();
			}
			if (this.m_Counter != null)
			{
				ret.Counter = this.m_Counter.ToCounter();
			}
			return ret;
		}

		/// <summary>
		/// A null source throws. Absent sections leave the matching fields unchanged, except
		/// NotifyCounterID, which is copied even when it is null.
		/// </summary>
		public virtual void Parse(ReqNotifyCounter source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}
			if (source.DeviceInformation != null)
			{
				m_MacAddress = source.DeviceInformation.DeviceID;
			}
			if (source.User != null)
			{
				this.m_UserID = source.User.ID;
			}
			this.m_CounterID = source.NotifyCounterID;
			if (source.Track != null)
			{
				this.m_TrackID = source.Track.ID;
			}
			if (source.AnyParameterList != null)
			{
				if (source.AnyParameterList.AnyParameter != null)
				{
					// The array is assigned before the loop. If Int32.Parse throws on text such as
					// "abc", or on an out-of-range value such as "3000000000", the field keeps a
					// partly filled array. An empty parameter list yields a zero-length array.
					m_AuthenticationParameters = new Int32[source.AnyParameterList.AnyParameter.Length];
					for (int i = 0; i < source.AnyParameterList.AnyParameter.Length; i++)
					{
						m_AuthenticationParameters[i] = Int32.Parse(source.AnyParameterList.AnyParameter[i]);
					}
				}
			}
			if (source.NotifyJobInfo != null)
			{
				m_Job = new JobInfo(source.NotifyJobInfo);
			}
			if (source.Counter != null)
			{
				m_Counter = new CounterInfo(source.Counter);
			}
		}

		public string UserID
		{
			get
			{
				return this.m_UserID;
			}
		}

		public string TrackID
		{
			get
			{
				return this.m_TrackID;
			}
		}

		public string CounterID
		{
			get
			{
				return this.m_CounterID;
			}
		}

		/// <summary>
		/// Returns the internal array itself, so changing its elements changes what
		/// ToReqNotifyCounter emits.
		/// </summary>
		public Int32 [] AuthenticationParameters
		{
			get
			{
				return this.m_AuthenticationParameters;
			}
		}

		public JobInfo Job
		{
			get
			{
				return this.m_Job;
			}
		}

		public CounterInfo Counter
		{
			get
			{
				return m_Counter;
			}
		}
	}
}
