/*
 * Describes a registered application through five optional strings and an optional function
 * version object, with copy and comparison helpers. Clone copies the string references and asks
 * the function version for its own Clone. Equals checks Name, ID, Node, Entry, No and then
 * FunctionVersion. It returns false at the first field where one side is null and the other is
 * not, or where both are set but differ.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ApplicationRegistrationNS
{
    #region ApplicationRegistration

    /// <summary>
    /// Application Registration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Member definition
        /// </summary>
        private string m_Name;
        /// <summary>
        /// The five string fields default to null. The constructor sets only the function version
        /// explicitly, and that gives the same starting state.
        /// </summary>
        private string m_ID;
        private string m_Node;
        private string m_Entry;
        private string m_No;
        private FunctionVersion m_FunctionVersion;


        /// <summary>
        /// ApplicationRegistration - Constructor
        /// </summary>
        public ApplicationRegistration()
        {
            // This explicit null matches the default, and Clone leaves the copy's FunctionVersion
            // at this null whenever the source's is null.
            this.m_FunctionVersion = null;
        }


        /// <summary>
        /// Return a clone of self.
        /// </summary>
        /// <returns>This Class Object</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration objClone = new ApplicationRegistration();
            // Strings are immutable, so copying references is enough for the five text fields: a
            // later assignment on either object leaves the other unchanged.
            objClone.Name = this.m_Name;
            objClone.ID = this.m_ID;
            objClone.Node = this.m_Node;
            objClone.Entry = this.m_Entry;
            objClone.No = this.m_No;
            if (this.m_FunctionVersion != null)
            {
                // Unlike the strings, the function version goes through its own Clone rather than
                // being shared by reference.
                objClone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            return objClone;
        }

        /// <summary>
        /// Member value matching check
        /// </summary>
        /// <param name="obj">Matching object</param>
        /// <returns>true:Match false:Mismatch</returns>
        public Boolean Equals(ApplicationRegistration obj)
        {
            // ApplicationRegistration declares no == operator, so this is a reference test. A null
            // argument never matches, even against an instance whose fields are all null.
            if (obj == null)
            {
                return false;
            }

            // Name
            if (this.m_Name == null && obj.Name != null)
            {
                return false;
            }
            if (this.m_Name != null && obj.Name == null)
            {
                return false;
            }
            if (this.m_Name != null && obj.Name != null)
            {
                // The comparison is ordinal and case-sensitive: a Name of "App" against "app"
                // returns false here, while two null names pass on to the ID checks.
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }
            // ID
            if (this.m_ID == null && obj.ID != null)
            {
                return false;
            }
            // Null and empty differ: an ID of "" on this side against null on the other stops the
            // comparison here.
            if (this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            if (this.m_ID != null && obj.ID != null)
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            // Node
            if (this.m_Node == null && obj.Node != null)
            {
                return false;
            }
            if (this.m_Node != null && obj.Node == null)
            {
                return false;
            }
            if (this.m_Node != null && obj.Node != null)
            {
                // Node is text, so it is compared by characters and not by number: "01" against
                // "1" is a mismatch.
                if (!obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
            }
            // Entry
            if (this.m_Entry == null && obj.Entry != null)
            {
                return false;
            }
            if (this.m_Entry != null && obj.Entry == null)
            {
                return false;
            }
            if (this.m_Entry != null && obj.Entry != null)
            {
                if (!obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }
            }
            // No
            if (this.m_No == null && obj.No != null)
            {
                return false;
            }
            if (this.m_No != null && obj.No == null)
            {
                return false;
            }
            if (this.m_No != null && obj.No != null)
            {
                // The same textual rule holds for No: "5" and "5 " differ, because trailing
                // whitespace is kept and compared.
                if (!obj.No.Equals(this.m_No))
                {
                    return false;
                }
            }
            // FunctionVersion
            if (this.m_FunctionVersion == null && obj.FunctionVersion != null)
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion == null)
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                // The nested comparison runs on the argument's FunctionVersion with this
                // instance's value passed in, so its result depends on FunctionVersion's own
                // Equals.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }

            // Reached only when all six fields pass. Two registrations that are equal on every
            // string but have one null and one set FunctionVersion return false before this point.
            return true;
        }


        /// <summary>
        /// Name
        /// </summary>
        public string Name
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

        /// <summary>
        /// Application ID
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// Node number
        /// </summary>
        public string Node
        {
            get
            {
                return this.m_Node;
            }
            set
            {
                this.m_Node = value;
            }
        }

        /// <summary>
        /// User registration item: Entry
        /// </summary>
        public string Entry
        {
            get
            {
                return this.m_Entry;
            }
            set
            {
                this.m_Entry = value;
            }
        }

        /// <summary>
        /// Management number
        /// </summary>
        public string No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }

        /// <summary>
        /// Function version
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }

            set
            {
                this.m_FunctionVersion = value;
            }
        }
    }

    #endregion

}
