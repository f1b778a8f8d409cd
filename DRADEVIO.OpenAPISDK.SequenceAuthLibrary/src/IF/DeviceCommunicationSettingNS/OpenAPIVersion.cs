/*
 * Pairs a ProtocolVersion part with an ImplementVersion part, each optional. Clone deep-copies
 * whichever parts are present through their own Clone and leaves missing ones null. Equals
 * compares ProtocolVersion first, then ImplementVersion, returning false at the first mismatch. A
 * part counts as matching when both sides are null or the argument's part Equals this one's.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// OpenAPIバージョン
	/// The OpenAPIVersion class.
	/// </summary>
	public class OpenAPIVersion
	{
		/// <summary>
		/// Both start null; an instance with neither part set is Equal only to another empty one.
		/// </summary>
		private ProtocolVersion		m_ProtocolVersion;		// ProtocolVersionプロパティ
		private ImplementVersion	m_ImplementVersion;		// ImplementVersionプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public OpenAPIVersion()
		{
			m_ProtocolVersion			= null;
			m_ImplementVersion			= null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public OpenAPIVersion Clone()
		{
			OpenAPIVersion	clone	= new OpenAPIVersion();

			// A null part is skipped, so the clone keeps the same null pattern as the source.
			if (m_ProtocolVersion != null)
			{
				clone.ProtocolVersion		= m_ProtocolVersion.Clone();
			}

			if (m_ImplementVersion != null)
			{
				clone.ImplementVersion		= m_ImplementVersion.Clone();
			}

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(OpenAPIVersion	obj)
		{
			if (obj != null)
			{
				// One side null and the other set is an immediate mismatch; the part's own Equals
				// is never called with null here.
				if ((m_ProtocolVersion == null && obj.ProtocolVersion != null)
					|| (m_ProtocolVersion != null && obj.ProtocolVersion == null))
				{
					return (false);
				}
				else if (m_ProtocolVersion != null && obj.ProtocolVersion != null)
				{
					if (!obj.ProtocolVersion.Equals(m_ProtocolVersion))
					{
						return (false);
					}
				}
				if ((m_ImplementVersion == null && obj.ImplementVersion != null)
					|| (m_ImplementVersion != null && obj.ImplementVersion == null))
				{
					return (false);
				}
				else if (m_ImplementVersion != null && obj.ImplementVersion != null)
				{
					if (!obj.ImplementVersion.Equals(m_ImplementVersion))
					{
						return (false);
					}
				}

				// True when both parts match or are both absent.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// ProtocolVersion
		/// </summary>
		public ProtocolVersion ProtocolVersion
		{
			get
			{
				return (m_ProtocolVersion);
			}
			set
			{
				// Stores the reference without copying; use Clone for an independent copy.
				m_ProtocolVersion			= value;
			}
		}

		/// <summary>
		/// ImplementVersion
		/// </summary>
		public ImplementVersion ImplementVersion
		{
			get
			{
				return (m_ImplementVersion);
			}
			set
			{
				m_ImplementVersion			= value;
			}
		}

	}
}
