/*
 * Defines two small value holders: PanelLanguageSetting with one CurrentLanguage string, and
 * LogicalSize with X and Y strings. Each pairs read/write properties with a Clone that copies the
 * string references and an Equals that matches fields one by one. In Equals, two nulls match and a
 * null against a string does not. The two classes do not refer to each other.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS
{
    #region ClassDefinition
    public class PanelLanguageSetting
    {
        #region Declaration

        private string m_CurrentLanguage;
        #endregion

        #region Constructer
        public PanelLanguageSetting()
		{
		}
        #endregion

        #region Method
        /// <summary>
        /// Clone the member function.
        /// </summary>
        /// <returns>Cloned class.</returns>
        public PanelLanguageSetting Clone()
		{
			// The copy shares the string reference, which stays independent because strings are
			// immutable.
			PanelLanguageSetting o = new PanelLanguageSetting();
			o.CurrentLanguage = m_CurrentLanguage;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(PanelLanguageSetting obj)
		{
			// A null argument gives false; otherwise the result depends only on CurrentLanguage,
			// compared ordinally and case-sensitively.
			if(null != obj)
			{
				if(null == m_CurrentLanguage && null != obj.CurrentLanguage || null != m_CurrentLanguage && null == obj.CurrentLanguage)
				{
					return false;
				}
				if(null != m_CurrentLanguage && null != obj.CurrentLanguage && !(obj.CurrentLanguage.Equals(m_CurrentLanguage)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
        #endregion

        #region Property

        /// <summary>
        /// CurrentLanguage Property
        /// </summary>
        public string CurrentLanguage
        {
            set { m_CurrentLanguage = value; }
            get { return m_CurrentLanguage; }
        }
        #endregion
    }
    #endregion
    #region ClassDefinition
    public class LogicalSize
    {
        #region Declaration

        /// <summary>
        /// X and Y are kept as text, so Equals compares spellings, not numbers: "10" and "010" are
        /// unequal.
        /// </summary>
        private string m_X;
        private string m_Y;
        #endregion

        #region Constructer
        public LogicalSize()
		{
		}
        #endregion

        #region Method
        /// <summary>
        /// Clone the member function.
        /// </summary>
        /// <returns>Cloned class.</returns>
        public LogicalSize Clone()
		{
			// Copies both references; changing X or Y on the copy later leaves the original as it
			// was.
			LogicalSize o = new LogicalSize();
			o.X = m_X;
			o.Y = m_Y;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(LogicalSize obj)
		{
			// X is checked before Y, and the first mismatch returns false.
			if(null != obj)
			{
				if(null == m_X && null != obj.X || null != m_X && null == obj.X)
				{
					return false;
				}
				if(null != m_X && null != obj.X && !(obj.X.Equals(m_X)))
				{
					return false;
				}
				if(null == m_Y && null != obj.Y || null != m_Y && null == obj.Y)
				{
					return false;
				}
				if(null != m_Y && null != obj.Y && !(obj.Y.Equals(m_Y)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
        #endregion

        #region Property

        /// <summary>
        /// X Property
        /// </summary>
        public string X
        {
            set { m_X = value; }
            get { return m_X; }
        }
        /// <summary>
        /// Y Property
        /// </summary>
        public string Y
        {
            set { m_Y = value; }
            get { return m_Y; }
        }
        #endregion
    }
    #endregion
}
