/*
 * Lists the card reader types an authentication device can use, with values 0 to 11.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>認証装置の認証カードリーダータイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum AuthenticationDeviceCardType
   {
      /// <summary>
      /// Zero is the default value of an enum field, so an unset value reads as NotUse.
      /// </summary>
      NotUse = 0,
      TypeA = 1,
      Mifare = 2,
      LEGIC = 3,
      FeliCa_IDm = 4,
      FeliCa_SSFC = 5,
      FeliCa_FCF_General = 6,
      FeliCa_FCF_Campus = 7,
      HID_Proximity = 8,
      HID_iCLASS = 9,
      ContactCard_CAC = 10,
      ContactCard_PIV = 11,
   }
}
