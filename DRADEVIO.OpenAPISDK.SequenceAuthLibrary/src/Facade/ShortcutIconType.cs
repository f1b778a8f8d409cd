/*
 * Lists the icon choices for a shortcut menu button. None is 1 and each IconN has the value N+1,
 * so Icon1 is 2 and Icon25 is 26.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ショートカットメニューのショートカットアイコンタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum ShortcutIconType
   {
      /// <summary>
      /// Zero is not a member, so an unset value of this type is not None.
      /// </summary>
      None = 1,
      Icon1 = 2,
      Icon2 = 3,
      Icon3 = 4,
      Icon4 = 5,
      Icon5 = 6,
      Icon6 = 7,
      Icon7 = 8,
      Icon8 = 9,
      Icon9 = 10,
      Icon10 = 11,
      Icon11 = 12,
      Icon12 = 13,
      Icon13 = 14,
      Icon14 = 15,
      Icon15 = 16,
      Icon16 = 17,
      Icon17 = 18,
      Icon18 = 19,
      Icon19 = 20,
      Icon20 = 21,
      Icon21 = 22,
      Icon22 = 23,
      Icon23 = 24,
      Icon24 = 25,
      Icon25 = 26
   }
}
