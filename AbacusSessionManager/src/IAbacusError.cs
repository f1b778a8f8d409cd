/*
 * Holds the last error as a message, a number and extra text. Subclasses such as
 * AbacusWebEnvironment fill these through the protected Set overloads and clear them with Reset.
 * Callers read them through read-only properties.
 */
namespace AbacusSessionManager
{
    //erro handler generic class

    public class IAbacusError
    {
        protected string _errorMsg = string.Empty;
        protected int _ErrorNumber = 0;
        protected string _extendedMsg = string.Empty;

        public IAbacusError()
        {
        }

        protected void Reset()
        {
            _errorMsg = string.Empty;
            _ErrorNumber = 0;
            _extendedMsg = string.Empty;
        }

        /// <summary>
        /// Leaves _extendedMsg as it was, so AdditionalInfo keeps any earlier text until Reset or
        /// the three-argument overload.
        /// </summary>
        protected void Set(string mesg, int number)
        {
            _errorMsg = mesg;
            _ErrorNumber = number;
        }

        protected void Set(string mesg, int number, string ext)
        {
            _errorMsg = mesg;
            _ErrorNumber = number;
            _extendedMsg = ext;
        }
        #region public
        public string ErrorMessge
        {
            get { return _errorMsg; }
        }

        public int ErrorNumber
        {
            get { return _ErrorNumber; }
        }

        public string AdditionalInfo
        {
            get { return _extendedMsg; }
        }
        #endregion
    }
}
