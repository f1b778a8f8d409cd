namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>機能固定ユーザーのデフォルト表示機能タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum DefaultFunctionType
   {
      /// <summary>
      /// Numbering starts at 1. Members are offset by one from FunctionShortcutType because
      /// ShortCut is first here.
      /// </summary>
      ShortCut = 1,
      Copy = 2,
      ScanFax = 3,
      Box = 4,
      ImagePanel = 5,
      WebBrowser = 6,
   }
}
