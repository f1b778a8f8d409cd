/*
 * Models a shortcut as a type string plus seven optional parts, and an OpenAPIApplication wrapper
 * around one registration object. Clone on either class gives a deep copy by calling Clone on each
 * non-null part and leaving absent parts null. The type string is shared, which is enough because
 * strings cannot change. Equals walks the fields in a fixed order and returns false at the first
 * field where one side is null and the other is not, or where both are set but differ; two nulls
 * count as a match. The properties store and return references directly, with no copying.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
	/// <summary>
	/// ショートカット情報です。
	/// The ShortCut class.
	/// </summary>
	public class ShortCut
	{
		/// <summary>
		/// Not reset in the constructor; as a string field it starts out null.
		/// </summary>
		private string					m_ShortCutType;				// ShortCutTypeプロパティ
		private Function				m_Function;					// Functionプロパティ
		private CopyFunction			m_CopyFunction;				// CopyFunctionプロパティ
		private ScanFaxFunction			m_ScanFaxFunction;			// ScanFaxFunctionプロパティ
		private CopyProgramMemory		m_CopyProgramMemory;		// CopyProgramMemoryプロパティ
		private ScanFaxProgramMemory	m_ScanFaxProgramMemory;		// ScanFaxProgramMemoryプロパティ
		private OpenAPIApplication		m_OpenAPIApplication;		// OpenAPIApplicationプロパティ
		private AppButtonIcon			m_AppButtonIcon;			// AppButtonIconプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public ShortCut()
		{
			m_Function					= null;
			m_CopyFunction				= null;
			m_ScanFaxFunction			= null;
			m_CopyProgramMemory			= null;
			m_ScanFaxProgramMemory		= null;
			m_OpenAPIApplication		= null;
			m_AppButtonIcon				= null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public ShortCut Clone()
		{
			ShortCut	clone	= new ShortCut();

			// The string reference is copied; every other field below gets its own clone.
			clone.ShortCutType		= m_ShortCutType;

			if (m_Function != null)
			{
				clone.Function				= m_Function.Clone();
			}

			if (m_CopyFunction != null)
			{
				clone.CopyFunction					= m_CopyFunction.Clone();
			}

			if (m_ScanFaxFunction != null)
			{
				clone.ScanFaxFunction				= m_ScanFaxFunction.Clone();
			}

			if (m_CopyProgramMemory != null)
			{
				clone.CopyProgramMemory			= m_CopyProgramMemory.Clone();
			}

			if (m_ScanFaxProgramMemory != null)
			{
				clone.ScanFaxProgramMemory			= m_ScanFaxProgramMemory.Clone();
			}

			if (m_OpenAPIApplication != null)
			{
				clone.OpenAPIApplication			= m_OpenAPIApplication.Clone();
			}

			if (m_AppButtonIcon != null)
			{
				clone.AppButtonIcon				= m_AppButtonIcon.Clone();
			}

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(ShortCut	obj)
		{
			// A null argument gives false, even when every field of this shortcut is null.
			if (obj != null)
			{
				// string.Equals is ordinal and case-sensitive, so "Copy" and "copy" do not match.
				if ((m_ShortCutType == null && obj.ShortCutType != null)
					|| (m_ShortCutType != null && obj.ShortCutType == null))
				{
					return (false);
				}
				else if (m_ShortCutType != null && obj.ShortCutType != null)
				{
					if (!obj.ShortCutType.Equals(m_ShortCutType))
					{
						return (false);
					}
				}
				// From here on each part is compared by calling Equals on obj's part with this
				// one's as the argument, so the result rests on each part type's own Equals.
				if ((m_Function == null && obj.Function != null)
					|| (m_Function != null && obj.Function == null))
				{
					return (false);
				}
				else if (m_Function != null && obj.Function != null)
				{
					if (!obj.Function.Equals(m_Function))
					{
						return (false);
					}
				}
				if ((m_CopyFunction == null && obj.CopyFunction != null)
					|| (m_CopyFunction != null && obj.CopyFunction == null))
				{
					return (false);
				}
				else if (m_CopyFunction != null && obj.CopyFunction != null)
				{
					if (!obj.CopyFunction.Equals(m_CopyFunction))
					{
						return (false);
					}
				}
				if ((m_ScanFaxFunction == null && obj.ScanFaxFunction != null)
					|| (m_ScanFaxFunction != null && obj.ScanFaxFunction == null))
				{
					return (false);
				}
				else if (m_ScanFaxFunction != null && obj.ScanFaxFunction != null)
				{
					if (!obj.ScanFaxFunction.Equals(m_ScanFaxFunction))
					{
						return (false);
					}
				}
				if ((m_CopyProgramMemory == null && obj.CopyProgramMemory != null)
					|| (m_CopyProgramMemory != null && obj.CopyProgramMemory == null))
				{
					return (false);
				}
				else if (m_CopyProgramMemory != null && obj.CopyProgramMemory != null)
				{
					if (!obj.CopyProgramMemory.Equals(m_CopyProgramMemory))
					{
						return (false);
					}
				}
				if ((m_ScanFaxProgramMemory == null && obj.ScanFaxProgramMemory != null)
					|| (m_ScanFaxProgramMemory != null && obj.ScanFaxProgramMemory == null))
				{
					return (false);
				}
				else if (m_ScanFaxProgramMemory != null && obj.ScanFaxProgramMemory != null)
				{
					if (!obj.ScanFaxProgramMemory.Equals(m_ScanFaxProgramMemory))
					{
						return (false);
					}
				}
				if ((m_OpenAPIApplication == null && obj.OpenAPIApplication != null)
					|| (m_OpenAPIApplication != null && obj.OpenAPIApplication == null))
				{
					return (false);
				}
				else if (m_OpenAPIApplication != null && obj.OpenAPIApplication != null)
				{
					if (!obj.OpenAPIApplication.Equals(m_OpenAPIApplication))
					{
						return (false);
					}
				}
				if ((m_AppButtonIcon == null && obj.AppButtonIcon != null)
					|| (m_AppButtonIcon != null && obj.AppButtonIcon == null))
				{
					return (false);
				}
				else if (m_AppButtonIcon != null && obj.AppButtonIcon != null)
				{
					if (!obj.AppButtonIcon.Equals(m_AppButtonIcon))
					{
						return (false);
					}
				}

				// Reached only when all eight fields matched, counting pairs that are both null.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// ShortCutType
		/// </summary>
		public string ShortCutType
		{
			get
			{
				return (m_ShortCutType);
			}
			set
			{
				m_ShortCutType		= value;
			}
		}

		/// <summary>
		/// Function
		/// </summary>
		public Function Function
		{
			get
			{
				return (m_Function);
			}
			set
			{
				// The given reference is stored as is, so a caller that keeps it can still change
				// this shortcut. Clone is the way to get an independent copy.
				m_Function				= value;
			}
		}

		/// <summary>
		/// CopyFunction
		/// </summary>
		public CopyFunction CopyFunction
		{
			get
			{
				return (m_CopyFunction);
			}
			set
			{
				m_CopyFunction				= value;
			}
		}

		/// <summary>
		/// ScanFaxFunction
		/// </summary>
		public ScanFaxFunction ScanFaxFunction
		{
			get
			{
				return (m_ScanFaxFunction);
			}
			set
			{
				m_ScanFaxFunction			= value;
			}
		}

		/// <summary>
		/// CopyProgramMemory
		/// </summary>
		public CopyProgramMemory CopyProgramMemory
		{
			get
			{
				return (m_CopyProgramMemory);
			}
			set
			{
				m_CopyProgramMemory			= value;
			}
		}

		/// <summary>
		/// ScanFaxProgramMemory
		/// </summary>
		public ScanFaxProgramMemory ScanFaxProgramMemory
		{
			get
			{
				return (m_ScanFaxProgramMemory);
			}
			set
			{
				m_ScanFaxProgramMemory		= value;
			}
		}

		/// <summary>
		/// OpenAPIApplication
		/// </summary>
		public OpenAPIApplication OpenAPIApplication
		{
			get
			{
				return (m_OpenAPIApplication);
			}
			set
			{
				m_OpenAPIApplication		= value;
			}
		}

		/// <summary>
		/// AppButtonIcon
		/// </summary>
		public AppButtonIcon AppButtonIcon
		{
			get
			{
				return (m_AppButtonIcon);
			}
			set
			{
				m_AppButtonIcon				= value;
			}
		}

	}

	/// <summary>
	/// OpenAPIアプリケーション情報です。
	/// The OpenAPIApplication class.
	/// </summary>
	public class OpenAPIApplication
	{
		/// <summary>
		/// The only state of OpenAPIApplication. Null means no registration, and two instances that
		/// both lack one are Equal.
		/// </summary>
		private OpenAPIApplicationRegistration	m_OpenAPIApplicationRegistration;	// OpenAPIApplicationRegistrationプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public OpenAPIApplication()
		{
			m_OpenAPIApplicationRegistration			= null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public OpenAPIApplication Clone()
		{
			OpenAPIApplication	clone	= new OpenAPIApplication();

			if (m_OpenAPIApplicationRegistration != null)
			{
				// The registration is cloned, not shared, so changing the copy leaves the source
				// untouched.
				clone.OpenAPIApplicationRegistration	= m_OpenAPIApplicationRegistration.Clone();
			}

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(OpenAPIApplication	obj)
		{
			if (obj != null)
			{
				if ((m_OpenAPIApplicationRegistration == null && obj.OpenAPIApplicationRegistration != null)
					|| (m_OpenAPIApplicationRegistration != null && obj.OpenAPIApplicationRegistration == null))
				{
					return (false);
				}
				else if (m_OpenAPIApplicationRegistration != null && obj.OpenAPIApplicationRegistration != null)
				{
					if (!obj.OpenAPIApplicationRegistration.Equals(m_OpenAPIApplicationRegistration))
					{
						return (false);
					}
				}

				// True when both registrations are null or the argument's registration equals this
				// one.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// OpenAPIApplicationRegistration
		/// </summary>
		public OpenAPIApplicationRegistration OpenAPIApplicationRegistration
		{
			get
			{
				return (m_OpenAPIApplicationRegistration);
			}
			set
			{
				// Stores the reference without copying; Clone is what separates two instances.
				m_OpenAPIApplicationRegistration			= value;
			}
		}

	}
}
