/*
 * Wraps one string that XmlSerializer writes as the text content of its element, with copy and
 * equality helpers.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	/// <summary>印字物のコントラスト</summary>
	[Serializable]
	public class JimonContrast
	{
		private String m_Value;

		/// <summary>
		/// 構築
		/// </summary>
		public JimonContrast()
		{
			// nop
		}
		/// <summary>
		/// 複製
		/// </summary>
		public JimonContrast Clone()
		{
			JimonContrast sourceClone = new JimonContrast();
            // Copying the reference suffices because strings are immutable.
            sourceClone.Value = this.m_Value;
			return sourceClone;
		}

		/// <summary>同値性判定</summary>
		public Boolean Equals(JimonContrast obj)
		{
			// A null argument is never equal, even when this instance's Value is null.
			if (obj == null)
			{
				return false;
			}
			if (m_Value == null && obj.Value != null ||
				m_Value != null && obj.Value == null)
			{
				return false;
			}
			if (m_Value != null && obj.Value != null)
			{
				// Null equals only null; non-null values must match exactly, ordinal and
				// case-sensitive.
				if (!obj.Value.Equals(this.m_Value))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>印字物のコントラスト</summary>
		[XmlText()]
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
	}
}
