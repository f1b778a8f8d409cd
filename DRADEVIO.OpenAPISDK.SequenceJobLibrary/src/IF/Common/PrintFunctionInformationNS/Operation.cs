/*
 * Describes one print operation by index, enable flag and type, all as strings. Clone copies the
 * three references into a new instance, and Equals compares them in that order, returning false at
 * the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Operation
    /// </summary>
    public class Operation
    {
        /// <summary>
        /// The index is text, so "1" and "01" count as different operations under Equals.
        /// </summary>
        private String m_Index = default;
        private String m_Enable = default;
        private String m_Type = default;

        #region Operation

        /// <summary>
        /// Operation
        /// </summary>
        public Operation()
        {
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Operation</returns>
        public Operation Clone()
        {
            // Because strings are immutable, sharing the references leaves the clone independent
            // of later property changes on the source.
            Operation clone = new Operation();
            clone.Index = this.m_Index;
            clone.Enable = this.m_Enable;
            clone.Type = this.m_Type;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Operation</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(Operation obj)
        {
            // A null argument returns false. For each field, null on exactly one side returns
            // false, both null passes, and two non-null strings must match exactly, case included.
            if (obj != null)
            {
                // Checking for a one-sided null first keeps the next Equals call from running on a
                // null field of obj.
                if ((this.m_Index == null && obj.Index != null) || (this.m_Index != null && obj.Index == null))
                {
                    return false;
                }
                if ((this.m_Index != null && obj.Index != null) && (!obj.Index.Equals(this.m_Index)))
                {
                    return false;
                }
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((this.m_Enable != null && obj.Enable != null) && (!obj.Enable.Equals(this.m_Enable)))
                {
                    return false;
                }
                if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if ((this.m_Type != null && obj.Type != null) && (!obj.Type.Equals(this.m_Type)))
                {
                    return false;
                }
                // Reached only when the index, enable flag and type all pass.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Operation Property

        /// <summary>
        /// String
        /// </summary>
        public String Index
        {
            get
            {
                return this.m_Index;
            }
            set
            {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// OperationTypeList
        /// </summary>
        public String Type
        {
            // The summary names a type list, but the property holds one string, and Equals
            // compares it as plain text.
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }
        #endregion
    }
}
