namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>プッシュスキャンのタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum PushScanType
   {
      /// <summary>
      /// Numbering starts at 1. These values are transmitted as numbers and must not be renumbered.
      /// </summary>
      Ftp = 1,
      WebDav = 2,
      Smb = 3,
      Email = 4,
      Usb = 5,
   }
}
