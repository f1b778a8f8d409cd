/*
 * Holds the identity, contact, department, group, permission and billing data of one authenticated
 * user. LoginProcessor fills these from the first database row. Strings start as string.Empty,
 * Permissions as null and BillingInfo as a new Billing. IDToInt derives a number from ID.
 */
using System;
using AbacusMFPCommonLib;

namespace AbacusSessionManager
{
    public class LoggedonUser
    {
        string _id = string.Empty;
        string _pin = string.Empty;
        string _password = string.Empty;
        string _dbid = string.Empty;
        string _department = string.Empty;
        string _departmentdbid = string.Empty;
        string _group = string.Empty;
        string _groupdbid = string.Empty;
        UserPermissions _permissions = null;

        string _firstname = string.Empty;
        string _lastname = string.Empty;
        string _email=string.Empty;
        string _defaultapp = string.Empty;

        AbacusMFPCommonLib.Billing _billingInfo = new Billing();

        public LoggedonUser()
        { }

        public string ID { get { return _id; } set { _id = value; } }
        public string PIN { get { return _pin; } set { _pin = value; } }
        public string Password { get { return _password; } set { _password = value; } }
        public string DBID { get { return _dbid; } set { _dbid = value; } }
        public string Department { get { return _department; } set { _department = value; } }
        public string DepartmentID { get { return _departmentdbid; } set { _departmentdbid = value; } }
        public string Group { get { return _group; } set { _group = value; } }
        public string GroupDBID { get { return _groupdbid; } set { _groupdbid = value; } }
        public UserPermissions Permissions { get { return _permissions; } set { _permissions = value; } }

        public string FirstName { get { return _firstname; } set { _firstname = value; } }
        public string LastName { get { return _lastname; } set { _lastname = value; } }
        public string Email { get { return _email; } set { _email = value; } }

        public string DefaultApp { get { return _defaultapp; } set { _defaultapp = value; } }
        public AbacusMFPCommonLib.Billing BillingInfo { get { return _billingInfo; } set { _billingInfo = value; } }
        
        /// <summary>
        /// Sums each character code of ID times its 1-based position. For example, "AB" gives 65*1
        /// + 66*2 = 197, and an empty ID gives 0. Setting ID to null makes this getter throw.
        /// </summary>
        public int IDToInt
        {
            get
            {
                int iVal = 0;
                for (int idx = 0; idx < _id.Length; idx++)
                {
                    iVal = iVal + (_id[idx] * (idx + 1));
                }
                return iVal;
            }
        }
    }
}
