/*
 * Describes scan capabilities as four optional lists: file types, colour modes, resolutions and
 * transfer protocols. Each list is its own object. Clone asks each non-null list for its own copy.
 * Equals compares the lists pairwise in that order and lets each list type decide what equality
 * means. A missing list is kept as null, and null is distinct from any list object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
    /**
     * <summary>
     *  スキャン機能の情報が格納されているクラスです。
     * </summary>
     */
    public class ScanFunctionInformation
    {
        /// <summary>
        /// Any of the four lists may be null. The constructor sets each one to null explicitly,
        /// which matches the default.
        /// </summary>
        private FileTypeList m_FileTypeList;
        private ColorModeList m_ColorModeList;
        private ResolutionList m_ResolutionList;
        private TransferProtocolList m_TransferProtocolList;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public ScanFunctionInformation()
        {
            // スキャン機能の情報
            m_FileTypeList = null;
            m_ColorModeList = null;
            m_ResolutionList = null;
            m_TransferProtocolList = null;
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public ScanFunctionInformation Clone()
        {
            // The clone starts with every list null, so a list that is null here stays null in the
            // copy without further code.
            ScanFunctionInformation clone = new ScanFunctionInformation();

            // スキャン機能の情報
            if (m_FileTypeList != null)
            {
                // The list's own Clone is used, so the copy holds what that method returns instead
                // of a reference to this instance's list.
                clone.FileTypeList = this.m_FileTypeList.Clone();
            }

            if (m_ColorModeList != null)
            {
                clone.ColorModeList = this.m_ColorModeList.Clone();
            }

            if (m_ResolutionList != null)
            {
                clone.ResolutionList = this.m_ResolutionList.Clone();
            }

            if (m_TransferProtocolList != null)
            {
                clone.TransferProtocolList = this.m_TransferProtocolList.Clone();
            }

            return clone;
        }

        /**
         * <summary>
         *  指定した ScanFunctionInformation が現在の ScanFunctionInformation に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する ScanFunctionInformation 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(ScanFunctionInformation obj)
        {
            // A null argument returns false. For each list, a mix of null and non-null fails
            // first, and then two non-null lists are compared by calling the argument's list
            // Equals with this instance's list.
            if (obj != null)
            {
                // スキャン機能の情報
                if ((this.m_FileTypeList == null && obj.FileTypeList != null) || (this.m_FileTypeList != null && obj.FileTypeList == null))
                {
                    return false;
                }
                else if (this.m_FileTypeList != null && obj.FileTypeList != null && !obj.FileTypeList.Equals(this.m_FileTypeList))
                {
                    return false;
                }

                // Example: if this instance has ColorModeList null and the argument holds a
                // ColorModeList object, the first condition matches and the result is false,
                // whatever that object contains.
                if ((this.m_ColorModeList == null && obj.ColorModeList != null) || (this.m_ColorModeList != null && obj.ColorModeList == null))
                {
                    return false;
                }
                else if (this.m_ColorModeList != null && obj.ColorModeList != null && !obj.ColorModeList.Equals(this.m_ColorModeList))
                {
                    return false;
                }

                // Resolution lists are compared only after file types and colour modes have
                // matched.
                if ((this.m_ResolutionList == null && obj.ResolutionList != null) || (this.m_ResolutionList != null && obj.ResolutionList == null))
                {
                    return false;
                }
                else if (this.m_ResolutionList != null && obj.ResolutionList != null && !obj.ResolutionList.Equals(this.m_ResolutionList))
                {
                    return false;
                }

                // The transfer protocol list is checked last, so it decides the result only when
                // the three lists before it matched.
                if ((this.m_TransferProtocolList == null && obj.TransferProtocolList != null) || (this.m_TransferProtocolList != null && obj.TransferProtocolList == null))
                {
                    return false;
                }
                else if (this.m_TransferProtocolList != null && obj.TransferProtocolList != null && !obj.TransferProtocolList.Equals(this.m_TransferProtocolList))
                {
                    return false;
                }
                // True when every list pair is either both null or judged equal by its own Equals.
                return true;
            }

            return false;
        }



        /**
         * <summary>
         *  スキャン機能のファイル種別一覧情報を取得/設定を行います。
         * </summary>
         */
        public FileTypeList FileTypeList
        {
            get
            {
                return m_FileTypeList;
            }
            set
            {
                m_FileTypeList = value;
            }
        }



        /**
         * <summary>
         *  スキャン機能の色の表現情報を取得/設定を行います。
         * </summary>
         */
        public ColorModeList ColorModeList
        {
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }



        /**
         * <summary>
         *  スキャン機能の解像度情報を取得/設定を行います。
         * </summary>
         */
        public ResolutionList ResolutionList
        {
            get
            {
                return m_ResolutionList;
            }
            set
            {
                m_ResolutionList = value;
            }
        }



        /**
         * <summary>
         *  スキャン機能のファイル転送プロトコル情報を取得/設定を行います。
         * </summary>
         */
        public TransferProtocolList TransferProtocolList
        {
            get
            {
                return m_TransferProtocolList;
            }
            set
            {
                m_TransferProtocolList = value;
            }
        }
    }
}
