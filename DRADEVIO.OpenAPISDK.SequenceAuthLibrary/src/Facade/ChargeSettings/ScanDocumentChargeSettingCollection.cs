/*
 * Holds scan document charge settings and looks them up by their ID rather than by their position
 * in the list.
 */
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
	/// <summary>
	/// スキャン原稿チャージ設定のコレクションクラスです。
	/// </summary>
	public class ScanDocumentChargeSettingCollection : CollectionBase
	{
		/// <summary>
		/// スキャン原稿チャージ設定のコレクションクラスのインスタンスを初期化します。
		/// </summary>
		public ScanDocumentChargeSettingCollection()
		{
		}

		/// <summary>
		/// 指定されたスキャン原稿チャージ設定をコレクションの末尾に追加します。
		/// </summary>
		/// <param name="credit">スキャン原稿チャージ設定</param>
		/// <returns>挿入が行われた位置</returns>
		public int Add(ScanDocumentChargeSetting credit)
		{
			return List.Add(credit);
		}

		/// <summary>
		/// 指定された原稿サイズIDに該当するスキャン原稿チャージ設定を取得します。
		/// </summary>
		public ScanDocumentChargeSetting this[int documentSizeID]
		{
			// This is a linear scan by ID, not by list index. With duplicate IDs the first one
			// added wins, and an ID that is not present returns null instead of throwing.
			get
			{
				foreach (ScanDocumentChargeSetting item in List)
				{
					if (item.ID == documentSizeID)
						return item;
				}
				return null;
			}
		}
	}
}
