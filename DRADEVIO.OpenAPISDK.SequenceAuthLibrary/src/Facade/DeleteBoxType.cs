namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>認証装置のログアアウト時のBox削除設定タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 4.10.0</para>
   /// <para>Version: 4.10.0</para>
   /// </remarks>
   public enum DeleteBoxType
   {
      /// <summary>
      /// Numbering starts at 1. FollowDeviceSetting leaves the choice to the device's own setting.
      /// </summary>
      FollowDeviceSetting = 1,
      Delete = 2,
      ChangeToPublicBox = 3,
   }
}
