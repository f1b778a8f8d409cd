/*
 * Authenticates users against the SQL database named by the connection string given to the
 * constructor, and looks up or updates their card ID and PIN. ProcessUserLogin runs
 * usp_processlogin with a case chosen by login type. GetUserInfoByCardID and GetUserInfoByPIN
 * query TR_Users directly. Each lookup hands its DataSet to ParseAndBuildLoggedUser, which turns
 * the first row into a LoggedonUser with permissions. The update methods first confirm the user
 * through IsUserExists, and failures are logged and returned as false or null rather than thrown.
 */
using System;
using System.Data.SqlClient;


using MirrorPlus.FrameWork.LogManagement;
using MirrorPlus.FrameWork.DataAccess;

using System.Data;

namespace AbacusSessionManager
{
    public class LoginProcessor
    {
        string _error = string.Empty;
        /// <summary>
        /// Connection string passed unchanged to every SqlHelper call.
        /// </summary>
        string _cs = string.Empty;

        
        public LoginProcessor(string CS)
        {
            _cs = CS;

        }
        //authenticate user - return user object else empty with critera
        public bool ProcessUserLogin(string type, string username, string password, string pin, out LoggedonUser ouser, out string errormsg)
        {
           
                // Both outputs are set up front so every return path leaves them assigned: null
                // user and empty message unless a later step changes them.
                ouser = null;
                errormsg = string.Empty;
        
            try
            {
                string qryval = string.Empty;
                SqlParameter[] parms = new SqlParameter[0];
                 DataSet ds = null;
            // The type picks the procedure case. "pin" sends only the PIN, and "user_list" and
            // "user_pin" send only the username. "user_password" and any other value, null
            // included, send username and password.
            switch(type)
            {
                case "pin":
                    qryval = "exec usp_processlogin @strCase='PIN'";
                    qryval += ",@pin=@pin";
                    // Null inputs become empty strings so each parameter always carries a value.
                    parms = new SqlParameter[] { new SqlParameter("@pin", pin ?? string.Empty) };
                    break;
                case "user_list":
                    qryval = "exec usp_processlogin @strCase='USRLIST'";
                    qryval += ",@username=@username";
                    parms = new SqlParameter[] { new SqlParameter("@username", username ?? string.Empty) };
                    break;
                case "user_pin":
                    qryval = "exec usp_processlogin @strCase='USER_PIN'";
                    qryval += ",@username=@username";
                    parms = new SqlParameter[] { new SqlParameter("@username", username ?? string.Empty) };
                    break;
                case "user_password":
                default:
                    qryval = "exec usp_processlogin @strCase='USER'";
                    qryval += ",@username=@username";
                    qryval += ",@password=@password";
                    parms = new SqlParameter[] { new SqlParameter("@username", username ?? string.Empty)
                                 , new SqlParameter("@password", password ?? string.Empty) };
                    break;
            }
       
            if (qryval == string.Empty)
            {
                errormsg = "invalud type";
                return false;
            }

                try
                {
                    // Inputs are bound as SqlParameters that the exec text refers to, not pasted
                    // into the command string.
                    ds = SqlHelper.ExecuteDataset(_cs, CommandType.Text, qryval, parms);
                    // If no table comes back, Tables[0] throws; the inner catch then returns false
                    // with the exception message.
                    if (ds != null && ds.Tables != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row matters and extra rows are ignored. On success
                        // errormsg stays empty.
                        return ParseAndBuildLoggedUser(ds, ref ouser);
                    }
                    else
                        errormsg = "failed to login invalid data";
                }
                catch (Exception ex)
                {
                    // A database or parsing failure returns false and passes the exception message
                    // to the caller.
                    LogManager.Trace("ProcessLoing", ex);
                    errormsg = ex.Message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An error outside the query block is only logged; errormsg stays empty and the
                // method falls through to false.
                LogManager.Trace("LoginProcessor.ProcessUserLogin", ex);
                 
            }
            return false;
        }
        //this will be used by the to parse userid and username to provide authentication output to device
        bool ParseAndBuildLoggedUser(DataSet ds, ref LoggedonUser oUser)
        {
          
            // Reads only Rows[0]. Each column sits in its own try, because DataRow throws for an
            // unknown column name, so a missing column only leaves that field at its default and
            // logs it.
            try
            {
                if (ds != null && ds.Tables != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Replaces whatever object the caller passed by ref. Fields are filled after
                    // this, so a returned user may be only partly populated.
                    oUser = new LoggedonUser();
                    try
                    {
                        // The DBNull check keeps string.Empty defaults for NULL columns instead of
                        // storing an empty ToString result.
                        if (ds.Tables[0].Rows[0]["userid"] != null && ds.Tables[0].Rows[0]["userid"] != DBNull.Value)
                            oUser.DBID = ds.Tables[0].Rows[0]["userid"].ToString();
               }
                    catch (Exception ex)
                    {
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_euserid", ex);
                    }
                    try
                    {
                        if (ds.Tables[0].Rows[0]["DepartmentName"] != null && ds.Tables[0].Rows[0]["DepartmentName"] != DBNull.Value)
                            oUser.Department = ds.Tables[0].Rows[0]["DepartmentName"].ToString();
                    }catch(Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eDepartmentName", ex);
                    }

                    try
                    {
                        if (ds.Tables[0].Rows[0]["DepartmentID"] != null && ds.Tables[0].Rows[0]["DepartmentID"] != DBNull.Value)
                            oUser.DepartmentID = ds.Tables[0].Rows[0]["DepartmentID"].ToString();

                    }catch(Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eDepartmentID", ex);
                    }
                    try
                    {
                        if (ds.Tables[0].Rows[0]["GroupID"] != null && ds.Tables[0].Rows[0]["GroupID"] != DBNull.Value)
                            oUser.GroupDBID = ds.Tables[0].Rows[0]["GroupID"].ToString();
                    }catch(Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eGroupID", ex);
                    }
                    try
                    {
                        // The username column fills ID, while userid above fills DBID.
                        if (ds.Tables[0].Rows[0]["username"] != null && ds.Tables[0].Rows[0]["username"] != DBNull.Value)
                        oUser.ID = ds.Tables[0].Rows[0]["username"].ToString();
                    }
                    catch (Exception ex)
                    {

                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eusername", ex);
                    }

                    try
                    {
                        if (ds.Tables[0].Rows[0]["Email"] != null && ds.Tables[0].Rows[0]["Email"] != DBNull.Value)
                            oUser.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                    }
                    catch (Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eemail", ex);
                    }
                    try
                    {
                        if (ds.Tables[0].Rows[0]["FName"] != null && ds.Tables[0].Rows[0]["FName"] != DBNull.Value)
                            oUser.FirstName = ds.Tables[0].Rows[0]["FName"].ToString();
                    }
                    catch (Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eFName", ex);
                    }
                    try
                    {
                        if (ds.Tables[0].Rows[0]["LName"] != null && ds.Tables[0].Rows[0]["LName"] != DBNull.Value)
                            oUser.LastName = ds.Tables[0].Rows[0]["LName"].ToString();
                    }
                    catch (Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eLName", ex);
                    }
                    // Both stay 0 when a column is missing, NULL or not numeric, and
                    // DeviceOperationPermissions reads 0 as no deny bits set.
                    int iDeviceOperationControl=0;
                    int iPrintReleaseControl=0;


                    try
                    {
                        if (ds.Tables[0].Rows[0]["deviceopcontrol"] != null && ds.Tables[0].Rows[0]["deviceopcontrol"] != DBNull.Value)
                        {
                            // Convert.ToInt32 throws FormatException on non-numeric text, which
                            // the catch below logs.
                            iDeviceOperationControl = Convert.ToInt32(ds.Tables[0].Rows[0]["deviceopcontrol"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_edeviceopcontroll", ex);
                    }
                    try
                    {
                        if (ds.Tables[0].Rows[0]["printreleasecontrol"] != null && ds.Tables[0].Rows[0]["printreleasecontrol"] != DBNull.Value)
                        {
                            iPrintReleaseControl = Convert.ToInt32(ds.Tables[0].Rows[0]["printreleasecontrol"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        
                        MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser_eprintreleasecontrol", ex);
                    }
                    // Argument order is print-release first and device-operation second, matching
                    // UserPermissions(int, int).
                    oUser.Permissions = new UserPermissions(iPrintReleaseControl, iDeviceOperationControl);

                   
                    // Returns true once a row exists, even if every column read failed.
                    return true;
                }
                // With no rows the method returns false and the caller's user is left unchanged.
                return false;
            }
            catch (Exception ex)
            {
                MirrorPlus.FrameWork.LogManagement.LogManager.Trace("ParseAndBuildLoggedUser", ex);
                return false;
            }
        }
        public LoggedonUser GetUserInfoByCardID(string cardID)
        {

            LoggedonUser oUser = null;
            string errormsg = string.Empty;
            try
            {
                // Constant placeholder columns give the row every name ParseAndBuildLoggedUser
                // reads. Both control values are fixed at 0 and department and group stay empty.
                // If several users share a card, the first row wins.
                string qryval = "SELECT Username, UserID, FName, LName, Email, '' as DepartmentName, NULL as DepartmentID, '' as GroupName, NULL as GroupID, 0 as deviceopcontrol, 0 as printreleasecontrol FROM TR_Users WHERE CardID = @CardID";

                SqlParameter[] parms = { new SqlParameter("@CardID", cardID) };

                if (qryval == string.Empty)
                {
                    errormsg = "invalud type";
                }
                else
                {
                    DataSet ds = null;
                    try
                    {
                        ds = SqlHelper.ExecuteDataset(_cs, CommandType.Text, qryval, parms);
                        if (ds != null && ds.Tables != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // The parse result is not checked. The method returns null when no row
                            // matches or any step fails.
                            ParseAndBuildLoggedUser(ds, ref oUser);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogManager.Trace("GetUserInfoByCardID", ex);
                        errormsg = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                MirrorPlus.FrameWork.LogManagement.LogManager.Trace("LoginProcessor.GetUserInfoByCardID", ex);
                
            }
            return oUser;
        }
        public bool UpdateUserCardID(string userName, string password, string cardID)
        {
            bool result = false;
            // checkByPassword is false, so the password argument is compared against the PIN
            // column, the same condition the UPDATE uses.
            if (IsUserExists(userName, password, false))
            {
                string qryval = "UPDATE TR_Users SET CardID=@CardID WHERE UserName=@UserName AND PIN=@Password";

                SqlParameter[] parms ={new SqlParameter("@CardID",cardID)
                                 ,new SqlParameter("@UserName",userName)
                                 ,new SqlParameter("@Password",password)};

                
                try
                {
                    SqlHelper.ExecuteNonQuery(_cs, CommandType.Text, qryval, parms);
                    // True once the statement runs without an exception; the affected row count is
                    // not checked.
                    result = true;
                }
                catch (Exception ex)
                {
                    LogManager.Trace("LoginProcessor.UpdateUserCardID", ex);
                }
            }
            return result;
        }
        bool IsUserExists(string userName, string password, bool checkByPassword)
        {
            bool result = false;
            string qryval = string.Empty;
            if (checkByPassword)
                qryval = "SELECT COUNT(0) FROM TR_Users where UserName=@UserName AND Password=@Password";
            else
                qryval = "SELECT COUNT(0) FROM TR_Users where UserName=@UserName AND PIN=@Password";
            SqlParameter[] parms = { new SqlParameter("@UserName", userName)
                                 , new SqlParameter("@Password", password) };
            try
            {
                object oVal = SqlHelper.ExecuteScalar(_cs, CommandType.Text, qryval, parms);
                if (oVal != null)
                {
                    int i = 0;
                    // If TryParse fails, i stays 0, so the result stays false.
                    int.TryParse(oVal.ToString(), out i);
                    if (i > 0)
                        result = true;
                }
 
            }
            catch (Exception ex)
            {
                LogManager.Trace("LoginProcessor.IsUserExists", ex);
            }
            return result;
        }
        public LoggedonUser GetUserInfoByPIN(string pin)
        {

            LoggedonUser oUser = null;
           
            string errormsg = string.Empty;
            try
            {
                // Uses the same placeholder columns as the card lookup, so permissions come out as
                // 0 and department and group stay empty. The first row is used when several users
                // share a PIN.
                string qryval = "SELECT Username, UserID, FName, LName, Email, '' as DepartmentName, NULL as DepartmentID, '' as GroupName, NULL as GroupID, 0 as deviceopcontrol, 0 as printreleasecontrol FROM TR_Users WHERE PIN = @PIN";

                SqlParameter[] parms = { new SqlParameter("@PIN", pin) };

                if (qryval == string.Empty)
                {
                    errormsg = "invalud type";
                    
                }
                else
                {
                    DataSet ds = null;
                    try
                    {
                        ds = SqlHelper.ExecuteDataset(_cs, CommandType.Text, qryval, parms);
                        if (ds != null && ds.Tables != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // Return value ignored, as in the card lookup; oUser stays null when
                            // nothing matches.
                            ParseAndBuildLoggedUser(ds, ref oUser);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogManager.Trace("GetUserInfoByPIN", ex);
                        errormsg = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                MirrorPlus.FrameWork.LogManagement.LogManager.Trace("LoginProcessor.GetUserInfoByPIN", ex);

            }
            return oUser;
        }

        public bool UpdateUserPIN(string userName, string password, string pin)
        {
            
            bool result = false;

            // This check matches the real Password column and then overwrites PIN, unlike
            // UpdateUserCardID, which matches against PIN.
            if (IsUserExists(userName, password, true))
            {


                string qryval = "UPDATE TR_Users SET PIN=@PIN WHERE UserName=@UserName AND Password=@Password";

                SqlParameter[] parms ={new SqlParameter("@PIN",pin)
                                 ,new SqlParameter("@UserName",userName)
                                 ,new SqlParameter("@Password",password)};


                try
                {
                    SqlHelper.ExecuteNonQuery(_cs, CommandType.Text, qryval, parms);
                    // True once the statement runs without an exception; the affected row count is
                    // not checked.
                    result = true;
                }
                catch (Exception ex)
                {
                    LogManager.Trace("LoginProcessor.UpdateUserPIN", ex);
                }
            }
            return result;
        }
    }
}
