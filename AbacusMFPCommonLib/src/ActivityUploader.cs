/*
 * Sends an activity list to a remote web service and reports the outcome. An ActivityUploader
 * wraps one ActivityList: its Name and Port form the target URL, and its ToXml output becomes a
 * UTF-8 POST body. Upload reads the reply text and hands it to ParseResponse, which fills an
 * ActivityUploadResult with an overall success flag and one id/status pair per reported activity.
 * Every failure is caught and logged, so callers check Status and ErrorMsg rather than catching
 * exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Collections;
using System.Xml;
using MirrorPlus.FrameWork;
using MirrorPlus.FrameWork.DataAccess;
using MirrorPlus.FrameWork.LogManagement;
using MirrorPlus.FrameWork.Data.Common;

namespace AbacusMFPCommonLib
{
    /// <summary>
    /// Outcome of one Upload call. Status starts false and becomes true only when the reply's root
    /// status attribute is exactly success.
    /// </summary>
    public class ActivityUploadResult
    {
        public bool Status = false;
        /// <summary>
        /// Holds DictionaryEntry items in reply order, each keyed by activity id with that
        /// activity's status string as value; duplicate ids are all kept.
        /// </summary>
        public ArrayList Results = new ArrayList();
        /// <summary>
        /// Receives the raw reply text even when the upload succeeds, or the exception message when
        /// the request itself fails.
        /// </summary>
        public string ErrorMsg = string.Empty;
    }

    public class ActivityUploader
    {
        ActivityList _ActivityList = null;
        public ActivityUploader(ActivityList oList)
        {
            _ActivityList = oList;
        }

        private string BuildURL()
        {
            string url = "http://" + _ActivityList.Name + ":" + _ActivityList.Port.ToString() + "/AbacusWebServices/AbacusWebServicesExt.dll";
            url += "?AddAbacusActivity";
            return url;
        }

        /// <summary>
        /// UTF-8, the encoding XML without an encoding declaration is read in, so non-ASCII
        /// characters reach the server unchanged.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            // GetBytes emits no byte-order mark, so the body starts directly with the XML text.
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(str);
        }

        public ActivityUploadResult Upload()
        {
            ActivityUploadResult oResult = new ActivityUploadResult();
            oResult.Status = false;
            try
            {
                string strXML = _ActivityList.ToXml();
                string strURL = BuildURL();
                WebRequest webrequest = WebRequest.Create(strURL);
                webrequest.Method = "POST";

                byte[] encodedBytes = StrToByteArray(strXML);
                // The length is the UTF-8 byte count, not the character count, and it must be set
                // before the request stream is opened. A string holding é counts that character as
                // two bytes.
                webrequest.ContentLength = encodedBytes.Length;
                
                Stream newStream = webrequest.GetRequestStream();
                newStream.Write(encodedBytes, 0, encodedBytes.Length);
                // Closing the stream ends the body before GetResponse sends the request and waits
                // for the reply.
                newStream.Close();

                // For HTTP requests, a non-success status code throws a WebException here, and the
                // catch below turns it into ErrorMsg.
                WebResponse response = webrequest.GetResponse();
                if (response == null)
                {
                    oResult.Status = false;
                    oResult.ErrorMsg = "Failed to connect to server";

                }
                else
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    // Status stays false until ParseResponse finds a success reply.
                    oResult.Status = false;
                    string strResponse = reader.ReadToEnd().Trim();
                    oResult.ErrorMsg = strResponse;
                    ParseResponse(strResponse, oResult);
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("Upload", ex);
                oResult.ErrorMsg = ex.Message;
                oResult.Status = false;
            }
            return oResult;
        }
        private void ParseResponse(string Response, ActivityUploadResult oResult)
        {
            try
            {
                oResult.Status = false;

                //<reply status="success">
                //    <activity id="1" status="success" />
                //</reply>
                //<reply status="failure">
                //    <activity id="1" status="failure" />
                //</reply>

                XmlDocument xmldoc = new XmlDocument();
                // A null resolver means any DTD or external entity named in the reply is not
                // fetched.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(Response);
                // Selecting from the document node matches only a root element named reply. Any
                // other root leaves Status false and Results empty.
                XmlNode retNode = xmldoc.SelectSingleNode("reply");
                if (retNode != null)
                {
                    if (retNode.Attributes["status"] != null)
                    {
                        string strStatus = retNode.Attributes["status"].Value;
                        // The comparison is case-sensitive, so Success or SUCCESS leave Status
                        // false.
                        if (strStatus == "success")
                            oResult.Status = true;
                    }

                    XmlNodeList results = retNode.SelectNodes("activity");
                    if ((results != null) && (results.Count > 0))
                    {
                        foreach (XmlNode retVal in results)
                        {
                            string strID = string.Empty;
                            string strResult = string.Empty;
                            if (retVal.Attributes["id"] != null)
                                strID = retVal.Attributes["id"].Value;
                            if (retVal.Attributes["status"] != null)
                                strResult = retVal.Attributes["status"].Value;
                            // Activities missing either attribute, or with an empty one, are
                            // skipped.
                            if ((strID != string.Empty) && (strResult != string.Empty))
                            {
                                oResult.Results.Add(new DictionaryEntry(strID, strResult));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A reply that is not well-formed XML lands here and leaves Status false; Upload
                // has already stored the raw text in ErrorMsg.
                LogManager.Trace("ParseResponse", ex);
            }
        }
    }

}
