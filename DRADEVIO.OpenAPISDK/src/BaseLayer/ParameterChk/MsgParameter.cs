/*
 * Pairs a member name with either a value or an ErrorCodeList. The constructor used sets one of
 * the two, and the other keeps its default until its property is set.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
	internal class MsgParameter
	{
		private ErrorCodeList errorCode;
		private string strMember;
		private string strValue;

		public MsgParameter(string strMember, string strValue)
		{
			this.strMember = strMember;
			this.strValue = strValue;
		}

		public MsgParameter(string strMember, ErrorCodeList errorCode)
		{
			this.strMember = strMember;
			this.errorCode = errorCode;
		}

		public ErrorCodeList ErrorCode
		{
			get
			{
				return errorCode;
			}
			set
			{
				errorCode = value;
			}
		}

		public string StrMember
		{
			get
			{
				return strMember;
			}
			set
			{
				strMember = value;
			}
		}

		public string StrValue
		{
			get
			{
				return strValue;
			}
			set
			{
				strValue = value;
			}
		}
	}
}
