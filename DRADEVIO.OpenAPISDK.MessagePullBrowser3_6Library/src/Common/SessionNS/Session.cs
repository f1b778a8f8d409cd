namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS
{
    /// <summary>
    /// Session shared by the requests and reports that carry one.
    /// </summary>
    public class Session
    {
        public string ID { get; set; }

        public Session Clone()
        {
            return (Session)MemberwiseClone();
        }

        public bool Equals(Session obj)
        {
            return obj != null && obj.ID == ID;
        }
    }
}
