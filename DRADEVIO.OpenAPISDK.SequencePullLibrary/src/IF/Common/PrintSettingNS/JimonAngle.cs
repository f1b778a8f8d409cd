/*
 * Holds one optional string value, with a copy method and an equality check that compares contents
 * rather than references.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonAngle
	{
		private string m_Value;


        public JimonAngle()
        {
		}

		public JimonAngle Clone()
		{
			JimonAngle clone = new JimonAngle();
			clone.Value = m_Value;
			return clone;
		}

		/// <summary>
		/// Two instances are equal when both values are null or both strings match by ordinal,
		/// case-sensitive comparison; a null argument gives false.
		/// </summary>
		public bool Equals(JimonAngle obj)
		{
			if (obj != null)
			{
				if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
				{
					return false;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

        public string Value {
			set{ this.m_Value = value; }
			get{ return this.m_Value; }
		}
	}
}
