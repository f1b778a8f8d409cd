namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of color
    /// </summary>
    public enum PrintColorType : int
{
      /// <summary>
      /// Monochrome
      /// </summary>
    Monochrome = 1,
      /// <summary>
      /// Color
      /// </summary>
    Color = 2,
    /// <summary>
    /// Undefined
    /// </summary>
    Undefined = -1
    }
}
