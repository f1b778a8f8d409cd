/*
 * Abstract base that makes each log detail type supply its own ToString, which SDKLogData writes
 * as the last column.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	public abstract class LogDetails
	{
		public abstract override string ToString();
	}
}
