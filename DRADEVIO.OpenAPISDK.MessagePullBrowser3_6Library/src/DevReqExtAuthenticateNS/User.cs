/*
 * Holds one set of account strings and offers a shallow copy and a field-by-field equality check.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string ServerName { get; set; }
        public string External { get; set; }
        public string ServerInfo { get; set; }

        public User Clone()
        {
            return (User)MemberwiseClone();
        }

        /// <summary>
        /// Compares all six strings ordinally and case-sensitively; a null argument gives false,
        /// and two null strings count as equal.
        /// </summary>
        public bool Equals(User obj)
        {
            return obj != null && obj.ID == ID && obj.Name == Name && obj.Password == Password && obj.ServerName == ServerName
                && obj.External == External && obj.ServerInfo == ServerInfo;
        }
    }
}
