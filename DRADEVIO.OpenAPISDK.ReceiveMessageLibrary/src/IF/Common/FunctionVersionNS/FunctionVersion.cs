#region Export
#region Imports
#endregion
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS
{
    /// <summary> Function Version of OpenAPI </summary>
    public class FunctionVersion
    {
        private string m_ApplicationType;

        /// <summary> Function Version </summary>
        /// <remarks>  Gets or Sets ApplicationType of OpenAPI </remarks>
        /// <value> ApplicationType of OpenAPI </value>
        public string ApplicationType
        {
            get { return m_ApplicationType; }
            set { m_ApplicationType = value; }
        }

        private string m_Major;

        /// <summary> Function Version </summary>
        /// <remarks>  Gets or Sets Major of OpenAPI </remarks>
        /// <value> Major of OpenAPI </value>
        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        private string m_Minor;

        /// <summary> Function Version </summary>
        /// <remarks>  Gets or Sets Minor of OpenAPI </remarks>
        /// <value> Minor of OpenAPI </value>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }

        private string m_Special;

        /// <summary> Function Version </summary>
        /// <remarks>  Gets or Sets Special of OpenAPI </remarks>
        /// <value> Special of OpenAPI </value>
        public string Special
        {
            get { return m_Special; }
            set { m_Special = value; }
        }

        /// <summary>
        ///  constructor of FunctionVersion
        /// </summary>
        public FunctionVersion()
        {
        }

        /// <summary>
        ///  Clone
        /// </summary>
        public FunctionVersion Clone()
        {
            FunctionVersion clone = new FunctionVersion();
            clone.ApplicationType = this.m_ApplicationType;
            clone.Major = this.m_Major;
            clone.Minor = this.m_Minor;
            clone.Special = this.m_Special;

            return clone;
        }


        /// <summary>
        ///  Equals
        /// </summary>
        public bool Equals(FunctionVersion obj)
        {
            // Fields that are null on the argument act as wildcards; only set fields must match
            // this instance, so the comparison is not symmetric.
            if (obj != null)
            {
                // e.g. an argument with only Major "1" equals any stored version whose Major is
                // "1", whatever its other fields.
                if (obj.ApplicationType != null && !obj.ApplicationType.Equals(this.m_ApplicationType))
                {
                    return false;
                }
                if (obj.Major != null && !obj.Major.Equals(this.m_Major))
                {
                    return false;
                }
                if (obj.Minor != null && !obj.Minor.Equals(this.m_Minor))
                {
                    return false;
                }
                if (obj.Special != null && !obj.Special.Equals(this.m_Special))
                {
                    return false;
                }
                return true;
            }
            // A null argument never matches.
            return false;
        }
    }

}
#endregion
