/*
 * Holds two application type codes as string constants; the private constructor blocks instances.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
  internal class ApplicationTypeString
  {
    public const string AUTH = "5";
    public const string AUTH_BROWSER = "7";

    private ApplicationTypeString()
    {
    }
  }
}
