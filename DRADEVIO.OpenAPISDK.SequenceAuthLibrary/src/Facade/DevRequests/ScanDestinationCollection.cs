using System;
using System.Collections;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
   /// <summary>
   /// <para>ScanDestinationCollectionクラス</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 2.5.0</para>
   /// <para>Version: 4.10.0</para>
   /// </remarks>
   public class ScanDestinationCollection : CollectionBase
   {

      /// <remarks>
      /// <para>Since: 3.7.0</para>
      /// <para>Version: 3.7.0</para>
      /// </remarks>
      public ScanDestinationCollection()
	      : base()
      {
      }

      /// <summary>
      /// <para>コレクションへの追加処理に使用します。</para>
      /// </summary>
      /// <remarks>
      /// <para>Since: 2.5.0</para>
      /// <para>Version: 0.0.0</para>
      /// </remarks>
      public int Add(ScanDestination credit)
      {
	      // Returns the index the new item was stored at. The parameter type limits direct adds to
	      // ScanDestination, but items added through the non-generic IList view are not checked.
	      return List.Add(credit);
      }

   }

}
