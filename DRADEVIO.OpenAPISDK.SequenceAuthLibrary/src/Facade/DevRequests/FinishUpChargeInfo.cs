
/*
 * Groups five finishing charges, each a FinishUpCharge: one-point staple, multi-point staple,
 * punch, booklet fold and other fold. All five are created in the constructor and are only exposed
 * through getters, so they are never null and callers update them in place.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FoldChargeNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// Has no conversion of its own. PrintChargeInfo maps these members to the fold, punch and
    /// staple elements of a Print message.
    /// </summary>
    public class FinishUpChargeInfo
    {
        #region フィールド
        
        /// <summary>
        /// ワンポイントステープル料金
        /// </summary>
        FinishUpCharge m_OnePointStaple;

        /// <summary>
        /// 複数ポイントステープル料金情報
        /// </summary>
        FinishUpCharge m_MultiPointStaple;

        /// <summary>
        /// 穴あけ料金情報
        /// </summary>
        FinishUpCharge m_Punch;

        /// <summary>
        /// 製本折り料金情報
        /// </summary>
        FinishUpCharge m_BookletFold;

        /// <summary>
        /// その他折り料金情報
        /// </summary>
        FinishUpCharge m_OtherFold;

        #endregion

        /// <summary>
        /// Creating every charge here lets PrintChargeInfo call ToChargeInfo and Parse on them
        /// without null checks.
        /// </summary>
        public FinishUpChargeInfo()
        {
            m_OnePointStaple = new FinishUpCharge();
            m_MultiPointStaple = new FinishUpCharge();
            m_Punch = new FinishUpCharge();
            m_BookletFold = new FinishUpCharge();
            m_OtherFold = new FinishUpCharge();
        }

        #region プロパティ (読み取り専用)

        /// <summary>
        /// ワンポイントステープル料金情報を取得します。
        /// </summary>
        public FinishUpCharge OnePointStaple
        {
            get { return m_OnePointStaple; }
        }

        /// <summary>
        /// 複数ポイントステープル料金情報料金情報を取得します。
        /// </summary>
        public FinishUpCharge MultiPointStaple
        {
            get { return m_MultiPointStaple; }
        }

        /// <summary>
        /// 穴あけ料金情報を取得します。
        /// </summary>
        public FinishUpCharge Punch
        {
            get { return m_Punch; }
        }

        /// <summary>
        /// 製本折り料金情報を取得します。
        /// </summary>
        public FinishUpCharge BookletFold
        {
            get { return m_BookletFold; }
        }

        /// <summary>
        /// その他折り料金情報を取得します。
        /// </summary>
        public FinishUpCharge OtherFold
        {
            get { return m_OtherFold; }
        }
        #endregion
    }
}
