/*
 * Extends Version with an optional ImplementVersion and a text form showing all three parts. Each
 * constructor sets Major and Minor and stores the ImplementVersion only when it is not null, so
 * the field can stay null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
	public class ExVersion : Version
	{
		private ImplementVersion m_ImplementVersion;

		public ExVersion()
		{
			this.Major = 0;
			this.Minor = 0;
			this.m_ImplementVersion = null;
		}

		public ExVersion(Version version, ImplementVersion implementVersion)
		{
			// A null version leaves Major and Minor as this constructor does not set them, and a
			// null implementVersion leaves the field null.
			if(version !=null)
			{
				this.Major = version.Major;
				this.Minor = version.Minor;
			}
			if(implementVersion != null)
			{
				this.m_ImplementVersion = implementVersion;
			}
		}
		public ExVersion(short major, short minor, ImplementVersion implementVersion)
		{
			this.Major = major;
			this.Minor = minor;
			if(implementVersion != null)
			{
				this.m_ImplementVersion = implementVersion;
			}
		}

		public ImplementVersion ImplementVersion
		{
			get
			{
				return m_ImplementVersion;
			}
			set
			{
				m_ImplementVersion = value;
			}
		}

		/// <summary>
		/// Builds text such as "Major=[1], Minor=[2]", adding ", ImplementVersion=[...]" only when
		/// an ImplementVersion is set.
		/// </summary>
		public string ToString()
		{
			string str = "Major=[" + this.Major.ToString() + "]";
			str += ", Minor=[" + this.Minor.ToString() + "]";
			if(m_ImplementVersion != null)
			{
				str += ", ImplementVersion=[" + m_ImplementVersion.ToString() + "]";
			}

			return str;
		}
	}
}
