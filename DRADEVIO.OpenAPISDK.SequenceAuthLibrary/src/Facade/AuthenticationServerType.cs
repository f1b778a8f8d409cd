namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>認証装置の認証サーバータイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum AuthenticationServerType
   {
      /// <summary>
      /// Numbering starts at 1, so default(AuthenticationServerType), which is 0, is not a named
      /// member.
      /// </summary>
      None = 1,
      ActiveDirectory = 2,
      Ntmlv1 = 3,
      Ntmlv2 = 4,
      Nds = 5,
      Ldap = 6,
      NdsOverTcpIP = 7,
   }
}
