// What the host does for each KonicaServer call: sign-in and card registration against the Abacus database
// (LoginProcessor), each user's device-operation permissions handed on, user search and the quick-select list
// (each project with its default phase) in the data cache (DataCacheManager's cache, which Program starts
// following the web service), the counter and charge notices taken with the user's billing; each call is printed.
using System;
using System.Collections.Generic;
using Abacus.Konica;
using AbacusSessionManager;
using DataCacheLib;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace KonicaHost
{
    /// <summary>
    /// The sign-in calls are answered from LoginProcessor, while the search and quick-select calls
    /// are answered from whichever DataCache the manager last delivered.
    /// </summary>
    public class SignInHandler : IKonicaEventHandler, IDataCacheEventHandler
    {
        readonly LoginProcessor _login;
        /// <summary>
        /// Read by SearchUsers and GetQuickSelectList; it stays a new DataCache until
        /// OnNewDataCache swaps in the one delivered.
        /// </summary>
        DataCache _cache = new DataCache();
        public readonly DataCacheManager CacheManager;

        public SignInHandler(string connectionString, string cacheServer)
        {
            _login = new LoginProcessor(connectionString);
            // Passing this makes the manager call OnNewDataCache on this handler.
            CacheManager = new DataCacheManager(cacheServer, 80, 60, this);
        }

        public void OnNewDataCache(DataCache dcNew, string strAPL)
        {
            // The whole cache is replaced by reference; strAPL is not used.
            _cache = dcNew;
        }

        /// <summary>
        /// Shared by the four sign-in calls. When the user is null, only errorMessage is set and
        /// false is returned. Otherwise each denied permission's value is ORed into devPerm without
        /// resetting it first: for example, a devPerm of 0 with denied permissions of values 1 and
        /// 4 becomes 5.
        /// </summary>
        static bool Answer(string call, LoggedonUser user, string error, ref string userName, ref int userID, ref string email, ref int devPerm, ref string errorMessage)
        {
            if (user == null)
            {
                errorMessage = error;
                Console.WriteLine("{0}: refused ({1})", call, error);
                return false;
            }
            userName = user.ID;
            userID = Convert.ToInt32(user.DBID);
            // A null email is answered as an empty string.
            email = user.Email ?? string.Empty;
            foreach (eDeviceOperationPermissions permission in Enum.GetValues(typeof(eDeviceOperationPermissions)))
                if (user.Permissions.DeviceOperation.IsDenied(permission))
                    devPerm |= (int)permission;
            Console.WriteLine("{0}: accepted {1} (user {2})", call, userName, userID);
            return true;
        }

        public bool ValidatePIN(string strPIN, ref string UserName, ref int UserID, ref string emailAddress, ref int devPerm, ref string ErrorMessage)
        {
            LoggedonUser user;
            string error;
            // The return value of ProcessUserLogin is not used; only whether a user came back
            // decides the answer.
            _login.ProcessUserLogin("pin", null, null, strPIN, out user, out error);
            return Answer("ValidatePIN " + strPIN, user, error, ref UserName, ref UserID, ref emailAddress, ref devPerm, ref ErrorMessage);
        }

        // Without a password the user was picked from the panel's list.
        public bool ValidateUser(string UserID, string Password, ref int nId, ref string emailAddress, ref int devPerm, ref string ErrorMessage)
        {
            LoggedonUser user;
            string error;
            string name = UserID;
            // Picking from the list signs in by "user_list", while a password signs in by
            // "user_password".
            _login.ProcessUserLogin(Password == null ? "user_list" : "user_password", UserID, Password, null, out user, out error);
            // The name is a local copy, so the user name that Answer fills in is not passed back
            // to the caller.
            return Answer("ValidateUser " + UserID, user, error, ref name, ref nId, ref emailAddress, ref devPerm, ref ErrorMessage);
        }

        public bool ValidateCard(string strCard, ref string UserName, ref int UserID, ref string emailAddress, ref int devPerm, ref string ErrorMessage)
        {
            return Answer("ValidateCard " + strCard, _login.GetUserInfoByCardID(strCard), "unknown card", ref UserName, ref UserID, ref emailAddress, ref devPerm, ref ErrorMessage);
        }

        // KonicaServer passes the PIN typed on its registration screen as the password.
        public bool RegisterNewCard(string UserID, string Password, string strCard, ref int nID, ref string emailAddress, ref int devPerm, ref string ErrorMessage)
        {
            string name = UserID;
            // After the card is stored, the user is looked up by that card, so the answer names
            // whoever the card now belongs to; if the update fails, the user is null and the call
            // is refused.
            LoggedonUser user = _login.UpdateUserCardID(UserID, Password, strCard) ? _login.GetUserInfoByCardID(strCard) : null;
            return Answer("RegisterNewCard " + strCard + " for " + UserID, user, "wrong user or PIN", ref name, ref nID, ref emailAddress, ref devPerm, ref ErrorMessage);
        }

        public bool ProcessEvent(object sender, CounterNotifyEvetArgs e, LoggedonUser oUser)
        {
            Console.WriteLine("ProcessEvent: counter {0} of {1}: {2}, {3}", e.Request.CounterID, oUser == null ? "no one signed in" : oUser.ID,
                Counts(e.Request.Counter), Billing(oUser));
            // Every counter notice is accepted, even when no one is signed in.
            e.Response.Result = true;
            return true;
        }

        public bool ProcessPublicEvent(object sender, SpecialUserCounterNotifyEvetArgs e)
        {
            Console.WriteLine("ProcessPublicEvent: {0}", Counts(e.Request.Counter));
            e.Response.Result = true;
            return true;
        }

        public bool ProcessChargeEvent(object sender, ChargeNotifyEventArgs e, LoggedonUser oUser)
        {
            Console.WriteLine("ProcessChargeEvent: charge {0} of {1}, {2}", e.Request.Charge.Total, oUser == null ? "no one signed in" : oUser.ID, Billing(oUser));
            e.Response.Result = true;
            return true;
        }

        static string Counts(CounterInfo counter)
        {
            return string.Format("{0} copies, {1} prints", counter == null ? 0 : counter.CopyTotal, counter == null ? 0 : counter.PrintTotal);
        }

        static string Billing(LoggedonUser user)
        {
            // "no billing" is shown when there is no user or the project number is empty.
            return user == null || user.BillingInfo.ProjectNumber.Length == 0 ? "no billing" : "billing " + user.BillingInfo.ProjectNumber + " / " + user.BillingInfo.PhaseNumber;
        }

        public bool SearchUsers(string KeyWord, IList<User> list)
        {
            // A case-insensitive prefix match on the name; an empty KeyWord matches every user,
            // and the count printed includes anything the caller's list already held.
            foreach (User user in _cache.Users.List)
                if (user.Name.StartsWith(KeyWord, StringComparison.OrdinalIgnoreCase))
                    list.Add(user);
            Console.WriteLine("SearchUsers {0}: {1} found", KeyWord, list.Count);
            return true;
        }

        public bool GetQuickSelectList(string userName, IList<BillingItem> list, int qindex)
        {
            // KonicaServer reads one digit of the chosen index, so Q1 to Q9 are offered.
            IList<Project> projects = _cache.Projects.List;
            // For example, with 12 projects, a qindex of -1 adds Q1 to Q9 from projects 0 to 8, a
            // qindex of 3 adds only Q3 from projects[2], and a qindex of 10 adds nothing.
            for (int i = 1; i <= projects.Count && i <= 9; i++)
                if (qindex == -1 || qindex == i)
                {
                    BillingItem item = new BillingItem();
                    item.Index = "Q" + i;
                    item.ProjectNumber = projects[i - 1].Number;
                    item.PhaseNumber = projects[i - 1].DefaultPhase;
                    list.Add(item);
                }
            Console.WriteLine("GetQuickSelectList {0} {1}: {2}", userName, qindex == -1 ? "all" : "Q" + qindex, string.Join(", ", list));
            return true;
        }
    }
}
