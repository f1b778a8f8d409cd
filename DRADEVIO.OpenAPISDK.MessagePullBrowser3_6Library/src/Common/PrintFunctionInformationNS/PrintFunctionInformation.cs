/*
 * Holds print-function data: a wrapper with two optional children (an interpreter list and a print
 * protocol) and a flat record of four language strings for one interpreter. Each class copies
 * itself with Clone and compares field by field with a typed Equals. For each field, null on both
 * sides counts as equal and null on one side as unequal; non-null children are compared through
 * their own Equals. Setters store whatever reference they get, so a caller that keeps a child
 * object sees later changes made through either owner.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute PrintFunctionInformation
	// </summary>
	public class PrintFunctionInformation
	{
		private InterpreterInfoList m_InterpreterInfoList;
		private PrintProtocol m_PrintProtocol;
		// <summary>
		// Init
		// </summary>
		public PrintFunctionInformation() : base()
		{
			// Both children start null, and Clone and Equals read a null child as absent rather
			// than calling into it.
			m_InterpreterInfoList = null;
			m_PrintProtocol = null;
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public PrintFunctionInformation Clone()
		{
			// The copy starts with null children, and only non-null ones are replaced with their
			// own Clone result, so an absent child stays absent in the copy.
			PrintFunctionInformation clone = new PrintFunctionInformation();
			if (null != m_InterpreterInfoList)
			{
				clone.InterpreterInfoList = m_InterpreterInfoList.Clone();
			}
			if (null != m_PrintProtocol)
			{
				clone.PrintProtocol = m_PrintProtocol.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(PrintFunctionInformation obj)
		{
			// This is an overload on the concrete type, not an override of object.Equals, so a
			// call through an object reference still uses the inherited reference comparison.
			if (null != obj)
			{
				// First rule: exactly one side null means unequal. For example, this list null and
				// obj's set returns false before any deeper comparison.
				if (null == m_InterpreterInfoList && null != obj.InterpreterInfoList || null != m_InterpreterInfoList && null == obj.InterpreterInfoList)
				{
					return false;
				}
				// When both are set, the child's own Equals decides. It is called on obj's child
				// with this object's child as the argument.
				if (null != m_InterpreterInfoList && null != obj.InterpreterInfoList && !obj.InterpreterInfoList.Equals(m_InterpreterInfoList))
				{
					return false;
				}
				if (null == m_PrintProtocol && null != obj.PrintProtocol || null != m_PrintProtocol && null == obj.PrintProtocol)
				{
					return false;
				}
				if (null != m_PrintProtocol && null != obj.PrintProtocol && !obj.PrintProtocol.Equals(m_PrintProtocol))
				{
					return false;
				}
				// Reached only when each child pair is both null or equal.
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for InterpreterInfoList
		// </summary>
		public InterpreterInfoList InterpreterInfoList
		{
			get
			{
				return m_InterpreterInfoList;
			}
			set
			{
				m_InterpreterInfoList = value;
			}
		}


		// <summary>
		// Access methods for PrintProtocol
		// </summary>
		public PrintProtocol PrintProtocol
		{
			get
			{
				return m_PrintProtocol;
			}
			set
			{
				m_PrintProtocol = value;
			}
		}

	}

	// <summary>
	// Structure Object for attribute InterpreterInfo
	// </summary>
	public class InterpreterInfo
	{
		private string m_LangFamily;
		private string m_LangLevel;
		private string m_LangVersion;
		private string m_LangDescription;

		// <summary>
		// Init
		// </summary>
		public InterpreterInfo() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public InterpreterInfo Clone()
		{
			// Strings are immutable, so copying the references gives a copy that later setters on
			// either object cannot affect.
			InterpreterInfo clone = new InterpreterInfo();
			clone.LangFamily = m_LangFamily;
			clone.LangLevel = m_LangLevel;
			clone.LangVersion = m_LangVersion;
			clone.LangDescription = m_LangDescription;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(InterpreterInfo obj)
		{
			if (null != obj)
			{
				// Each of the four strings uses the same two-step check. String Equals is ordinal
				// and case-sensitive, so "A" and "a" differ, while two nulls match.
				if (null == m_LangFamily && null != obj.LangFamily || null != m_LangFamily && null == obj.LangFamily)
				{
					return false;
				}
				if (null != m_LangFamily && null != obj.LangFamily && !obj.LangFamily.Equals(m_LangFamily))
				{
					return false;
				}
				if (null == m_LangLevel && null != obj.LangLevel || null != m_LangLevel && null == obj.LangLevel)
				{
					return false;
				}
				if (null != m_LangLevel && null != obj.LangLevel && !obj.LangLevel.Equals(m_LangLevel))
				{
					return false;
				}
				if (null == m_LangVersion && null != obj.LangVersion || null != m_LangVersion && null == obj.LangVersion)
				{
					return false;
				}
				if (null != m_LangVersion && null != obj.LangVersion && !obj.LangVersion.Equals(m_LangVersion))
				{
					return false;
				}
				if (null == m_LangDescription && null != obj.LangDescription || null != m_LangDescription && null == obj.LangDescription)
				{
					return false;
				}
				if (null != m_LangDescription && null != obj.LangDescription && !obj.LangDescription.Equals(m_LangDescription))
				{
					return false;
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for LangFamily
		// </summary>
		public string LangFamily
		{
			get
			{
				return m_LangFamily;
			}
			set
			{
				m_LangFamily = value;
			}
		}

		// <summary>
		// Access methods for LangLevel
		// </summary>
		public string LangLevel
		{
			get
			{
				return m_LangLevel;
			}
			set
			{
				m_LangLevel = value;
			}
		}

		// <summary>
		// Access methods for LangVersion
		// </summary>
		public string LangVersion
		{
			get
			{
				return m_LangVersion;
			}
			set
			{
				m_LangVersion = value;
			}
		}

		// <summary>
		// Access methods for LangDescription
		// </summary>
		public string LangDescription
		{
			get
			{
				return m_LangDescription;
			}
			set
			{
				m_LangDescription = value;
			}
		}

	}
}
