/*
 * Describes one print queue by index, enable flag and name, all as strings. Clone copies the three
 * references into a new instance, and Equals compares them in the same order, returning false at
 * the first mismatch.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Queue
    /// </summary>
    public class Queue
    {
        private String m_Index = default;
        private String m_Enable = default;
        /// <summary>
        /// Names are compared as exact text, so a queue named "Q1" does not equal one named "q1".
        /// </summary>
        private String m_Name = default;

        #region Queue

        /// <summary>
        /// Queue
        /// </summary>
        public Queue()
        {
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Queue</returns>
        public Queue Clone()
        {
            // Strings are immutable, so sharing them gives a clone that later property changes on
            // either side do not affect.
            Queue clone = new Queue();
            clone.Index = this.m_Index;
            clone.Enable = this.m_Enable;
            clone.Name = this.m_Name;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Queue</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(Queue obj)
        {
            // A null argument returns false. For each field, null on exactly one side returns
            // false, both null passes, and two non-null strings must match under ordinal
            // comparison.
            if (obj != null)
            {
                // The one-sided null test comes first so the Equals call below only ever runs on
                // non-null values.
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
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if ((this.m_Name != null && obj.Name != null) && (!obj.Name.Equals(this.m_Name)))
                {
                    return false;
                }
                // Reached only when all three fields pass.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Queue Property

        /// <summary>
        /// String
        /// </summary>
        public String Index
        {
            get
            {
                return this.m_Index;
            }
            // A null index is allowed and matches only another null index in Equals.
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
        /// String
        /// </summary>
        public String Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
        #endregion
    }
}
