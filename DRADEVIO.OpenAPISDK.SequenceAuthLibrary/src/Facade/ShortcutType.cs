namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ショートカットメニューのショートカットボタンタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 4.10.0</para>
   /// <para>Version: 4.10.0</para>
   /// </remarks>
   public enum ShortcutType
   {
      /// <summary>
      /// Numbering starts at 1 and None is 1, so a default 0 is not None.
      /// </summary>
      None = 1,
      Function = 2,
      CopyFunction = 3,
      ScanFaxFunction = 4,
      CopyProgram = 5,
      ScanFaxProgram = 6,
      OpenAPIApplication = 7,
      ExternalAppsButton = 8,
   }
}
