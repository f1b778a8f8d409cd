namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ネットワークFAXのタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum NetworkFaxType
   {
      /// <summary>
      /// Numbering starts at 1, so 0 is not a named value.
      /// </summary>
      IFax = 1,
      SipFax = 2,
      IpFax = 3,
   }
}
