/*
 * Keeps pull-print application settings in a CollectionBase and looks them up by their application
 * number rather than by position.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// プルプリントアプリケーション情報コレクションクラスです
    /// </summary>
    public class PullApplicationSettingInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public PullApplicationSettingInfoCollection()
        {
        }

        /// <summary>
        /// 追加します
        /// </summary>
        /// <param name="applicationSettingInfo">追加するオブジェクト</param>
        public int Add(PullApplicationSettingInfo applicationSettingInfo)
        {
            return List.Add(applicationSettingInfo);
        }

        /// <summary>
        /// 削除します
        /// </summary>
        /// <param name="applicationSettingInfo">削除するオブジェクト</param>
        public void Remove(PullApplicationSettingInfo applicationSettingInfo)
        {
            List.Remove(applicationSettingInfo);
        }

        /// <summary>
        /// コレクションのインデックスに一致するアプリケーションNoを返します
        /// </summary>
        /// <param name="applicationNo">アプリケーションNo</param>
        public PullApplicationSettingInfo this[int applicationNo]
        {
            get
            {
                // Scans the list linearly in insertion order, comparing each element's No with the
                // argument. With duplicate numbers the first added wins, and an unmatched number
                // returns null instead of throwing. For example, with elements numbered 3 and 5,
                // this[5] returns the second element and this[0] returns null.
                foreach (PullApplicationSettingInfo candidateInfo in this.List)
                {
                    if (candidateInfo.No == applicationNo)
                    {
                        return candidateInfo;
                    }
                }

                return null;
            }
        }
    }
}
