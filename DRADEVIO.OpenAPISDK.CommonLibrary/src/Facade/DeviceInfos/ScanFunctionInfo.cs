/*
 * Gathers a device's scan capabilities into one object, holding one sub-object per setting: file
 * type, resolution, color, original size, direction, duplex, binding position, original type,
 * background removal and transfer protocol. The constructor creates a fresh default instance of
 * each, so a new ScanFunctionInfo can be read or filled in piece by piece straight away. Each
 * setter swaps in a whole new sub-object as given, while Color and ScanSize, being classes, hand
 * out their stored instance so changes made through it show in this object.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// スキャン機能に関する情報を定義したクラス
    /// </summary>
    public class ScanFunctionInfo
    {
        /// <summary>
        /// Ten fields, each assigned once in the constructor; the setters below may later replace
        /// any of them.
        /// </summary>
        private ScanFileTypeSupportable m_FileType;
        private ScanColorSupportable m_Color;
        private ScanResolutionSupportable m_Resolution;
        private ScanSizeInfo m_ScanSize;

        private ScanOriginalDirectionSupportable m_OriginalDirection;
        private ScanDuplexSupportable m_Duplex;
        private ScanBindingPositionSupportable m_BindingPosition;
        private ScanOriginalTypeInfo m_OriginalType;
        private ScanBackgroundRemovalSupportable m_BackgroundRemoval;
        private ScanTransferProtocolSupportable m_TransferProtocol;

        public ScanFunctionInfo()
        {
            // Creating every sub-object here means the getters do not return null unless a caller
            // assigns null through a setter.
            this.m_FileType = new ScanFileTypeSupportable();
            this.m_Resolution = new ScanResolutionSupportable();
            this.m_Color = new ScanColorSupportable();
            this.m_ScanSize = new ScanSizeInfo();

            this.m_OriginalDirection = new ScanOriginalDirectionSupportable();
            this.m_Duplex = new ScanDuplexSupportable();
            this.m_BindingPosition = new ScanBindingPositionSupportable();
            this.m_OriginalType = new ScanOriginalTypeInfo();
            this.m_BackgroundRemoval = new ScanBackgroundRemovalSupportable();
            this.m_TransferProtocol = new ScanTransferProtocolSupportable();
        }

        /// <summary>
        /// スキャンファイルタイプの情報を格納したインスタンスを返します。
        /// </summary>
        public ScanFileTypeSupportable FileType
        {
            get
            {
                return this.m_FileType;
            }
            set
            {
                // No null check: assigning null here makes FileType null for every later reader.
                this.m_FileType = value;
            }
        }

        /// <summary>
        /// 解像度の種類関する情報を格納したインスタンスを返します。
        /// </summary>
        public ScanResolutionSupportable Resolution
        {
            get
            {
                return this.m_Resolution;
            }
            set
            {
                this.m_Resolution = value;
            }
        }

        /// <summary>
        /// カラーの種類関する情報を格納したインスタンスを返します。
        /// </summary>
        public ScanColorSupportable Color
        {
            get
            {
                // The stored ScanColorSupportable itself is returned, so setting a flag on the
                // result changes this object's color capabilities.
                return this.m_Color;
            }
            set
            {
                this.m_Color = value;
            }
        }

        /// <summary>
        /// 原稿サイズに関する情報を格納したインスタンスを返します。
        /// </summary>
        public ScanSizeInfo ScanSize
        {
            get
            {
                return this.m_ScanSize;
            }
            set
            {
                // Replacing ScanSize swaps the size-kind, standard-size and photo-size parts
                // together, since ScanSizeInfo owns all three and has no setters of its own.
                this.m_ScanSize = value;
            }
        }

        /// <summary>
        /// 原稿向きの種類情報を格納したインスタンスを返します。
        /// </summary>
        public ScanOriginalDirectionSupportable OriginalDirection
        {
            get
            {
                return this.m_OriginalDirection;
            }
            set
            {
                this.m_OriginalDirection = value;
            }
        }

        /// <summary>
        /// 両面の種類情報を格納したインスタンスを返します。
        /// </summary>
        public ScanDuplexSupportable Duplex
        {
            get
            {
                return this.m_Duplex;
            }
            set
            {
                this.m_Duplex = value;
            }
        }

        /// <summary>
        /// 原稿のとじの位置情報を格納したインスタンスを返します。
        /// </summary>
        public ScanBindingPositionSupportable BindingPosition
        {
            get
            {
                return this.m_BindingPosition;
            }
            set
            {
                this.m_BindingPosition = value;
            }
        }

        /// <summary>
        /// 原稿の用紙種類情報を格納したインスタンスを返します。
        /// </summary>
        public ScanOriginalTypeInfo OriginalType
        {
            get
            {
                return this.m_OriginalType;
            }
            set
            {
                this.m_OriginalType = value;
            }
        }

        /// <summary>
        /// 背景色除去の情報を格納したインスタンスを返します。
        /// </summary>
        public ScanBackgroundRemovalSupportable BackgroundRemoval
        {
            get
            {
                return this.m_BackgroundRemoval;
            }
            set
            {
                this.m_BackgroundRemoval = value;
            }
        }

        /// <summary>
        /// 外部保管の種類情報を格納したインスタンスを返します。
        /// </summary>
        public ScanTransferProtocolSupportable TransferProtocol
        {
            get
            {
                return this.m_TransferProtocol;
            }
            set
            {
                // Like the other setters, this stores the new instance as given, with no null
                // check.
                this.m_TransferProtocol = value;
            }
        }
    }
}
