namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
   using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

   /// <summary>
   /// <para>指定Function Versionを受信する設定タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 5.0.0</para>
   /// <para>Version: 5.1.0</para>
   /// </remarks>
   public enum ReceiveFunctionVersionType
   {
      /// <summary>
      /// 認証装置起動時のFunction Versionのみ受信します。
      /// </summary>
      Single = 0,
      /// <summary>
      /// <para>認証装置で動作している任意のFunction Versionの通知を受信します。</para>
      /// <para>但し、常に <see cref="FunctionVersion"/> オブジェクトはnullになります。</para>
      /// </summary>
      AnyFunctionVersion = 1,
   }
}
