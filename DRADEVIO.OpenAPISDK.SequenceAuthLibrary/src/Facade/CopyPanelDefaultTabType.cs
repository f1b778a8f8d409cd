namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>コピーパネルのタブの種類を表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum CopyPanelDefaultTabType
   {
      /// <summary>
      /// Only two tabs exist. 0 has no name, so a default-initialized field holds an unnamed value.
      /// </summary>
      Basic = 1,
      QuickCopy = 2,
   }
}
