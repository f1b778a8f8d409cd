namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ユーザー操作のジョブ種別を表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 5.1.0</para>
   /// <para>Version: 5.1.0</para>
   /// </remarks>
   public enum NotifyJobType
   {
      /// <summary>
      /// Numbering starts at 1, so 0 is not a named job type.
      /// </summary>
      Copy = 1,
      Print = 2,
      Scan = 3,
      Fax = 4,
   }
}
