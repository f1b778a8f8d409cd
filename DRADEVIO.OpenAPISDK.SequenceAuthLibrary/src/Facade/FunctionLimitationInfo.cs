/*
 * Holds one set of function permissions and converts it to and from the FunctionLimitation
 * element. The set is fourteen on/off flags, a counter reference level and address manual-input
 * details. The constructor sets all fourteen flags to true and the level to 1. Each flag maps to
 * one element through OAPConvert.OFFON in both directions. Address manual input has a third state:
 * ToFunctionLimitation writes "3" when it is allowed and FaxOnly is set, and Parse turns "3" back
 * into that pair.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// 機能制限情報クラスです。
    /// </summary>
    public class FunctionLimitationInfo
    {
        #region フィールド

        /// <summary>
        /// The print, send, scan, copy, fax, box and USB flags map to top-level elements, while
        /// color print, monochrome print and color send go inside OutputLimitation.
        /// </summary>
        private bool m_AllowPrint;
        private bool m_AllowPrintSend;
        private bool m_AllowScan;
        private bool m_AllowCopy;
        private bool m_AllowFax;
        private bool m_AllowBox;
        private bool m_AllowScanToUsb;
        private bool m_AllowAddressManualInput;
        private bool m_AllowWebBrowser;
        private bool m_AllowMobileReception;
        private bool m_AllowUsbMemoryReading;
        private bool m_AllowColorPrint;
        private bool m_AllowMonochromePrint;
        private bool m_AllowColorSend;

        /// <summary>
        /// Stored as an int and written as its decimal text; there is no range check.
        /// </summary>
        private int m_ReferenceLevel;

        /// <summary>
        /// Only its FaxOnly flag is used by the conversions here.
        /// </summary>
        private AddressManualInputLimitationInfo m_AddressManualInput;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        public FunctionLimitationInfo()
        {
            // 全て制限可能で初期化
            m_AllowBox = true;
            m_AllowAddressManualInput = true;
            m_AllowColorSend = true;
            m_AllowColorPrint = true;
            m_AllowCopy = true;
            m_AllowFax = true;
            m_AllowMonochromePrint = true;
            m_AllowPrint = true;
            m_AllowPrintSend = true;
            m_AllowScan = true;
            m_AllowScanToUsb = true;
            // ページ数制限は、レベル1で初期化
            m_ReferenceLevel = 1;
            m_AllowWebBrowser = true;
            m_AllowMobileReception = true;
            m_AllowUsbMemoryReading = true;

            // Created up front, so ToFunctionLimitation and Parse can use FaxOnly without a null
            // check.
            m_AddressManualInput = new AddressManualInputLimitationInfo();
        }
        
        #endregion

        #region メソッド

        /// <summary>
        /// メンバの値を元に、SOAP用のメッセージ要素を作成して返します。
        /// </summary>
        /// <returns>FunctionLimitoationＮＳ名前空間の FunctionLimitation クラスオブジェクト</returns>
        public virtual FunctionLimitation ToFunctionLimitation()
        {
            FunctionLimitation rs = new FunctionLimitation();
            rs = new FunctionLimitation();

            // ボックス
            rs.Box = OAPConvert.OFFON(m_AllowBox);
            // コピー
            rs.Copy = OAPConvert.OFFON(m_AllowCopy);
            // FAX
            rs.Fax = OAPConvert.OFFON(m_AllowFax);
            // 印刷
            rs.Print = OAPConvert.OFFON(m_AllowPrint);
            // 印刷→送信
            rs.PrintSend = OAPConvert.OFFON(m_AllowPrintSend);
            // スキャン送信
            rs.Scan = OAPConvert.OFFON(m_AllowScan);
            // スキャンtoUSB

            rs.ScanToUsb = OAPConvert.OFFON(m_AllowScanToUsb);
            // 出力制限
            rs.OutputLimitation = new OutputLimitation();
            // OutputLimitation is always written with all three flags.
            rs.OutputLimitation.ColorPrint = OAPConvert.OFFON(m_AllowColorPrint);
            rs.OutputLimitation.MonochromePrint = OAPConvert.OFFON(m_AllowMonochromePrint);
            rs.OutputLimitation.ColorSend = OAPConvert.OFFON(m_AllowColorSend);

            rs.ReferenceLevel = new ReferenceLevel();
            // For example, level 1 is written as "1".
            rs.ReferenceLevel.Level = m_ReferenceLevel.ToString();

            rs.WebBrowser = OAPConvert.OFFON(m_AllowWebBrowser);
            rs.MobileReception = OAPConvert.OFFON(m_AllowMobileReception);
            rs.UsbMemoryReading = OAPConvert.OFFON(m_AllowUsbMemoryReading);
            // 宛先手入力
            rs.AddressManualInput = OAPConvert.OFFON(m_AllowAddressManualInput);
            // The "3" replaces the OFFON text only when manual input is allowed. With Allow true
            // and FaxOnly true the result is "3". With Allow false and FaxOnly true, FaxOnly is
            // ignored and the off value from OFFON is sent.
            if ((m_AllowAddressManualInput == true) && (m_AddressManualInput.FaxOnly == true))
            {
                rs.AddressManualInput = "3";
            }

            return rs;
        }

        /// <summary>
        /// 指定された要素の値を、本クラスのメンバに設定します。
        /// </summary>
        /// <param name="source">FunctionLimitoationＮＳ名前空間の FunctionLimotation クラスオブジェクト</param>
        /// <exception cref="ArgumentNullException">引数 source が null で渡されました。
        /// </exception>
        public virtual void Parse(FunctionLimitation source)
        {
            if (source == null)
            {
                // Checked first, so no field changes when source is null.
                throw new ArgumentNullException("source");
            }

            // ボックス
            m_AllowBox = OAPConvert.OFFON(source.Box);
            // コピー
            m_AllowCopy = OAPConvert.OFFON(source.Copy);
            // FAX
            m_AllowFax = OAPConvert.OFFON(source.Fax);
            // 印刷
            m_AllowPrint = OAPConvert.OFFON(source.Print);
            // 印刷→送信
            m_AllowPrintSend = OAPConvert.OFFON(source.PrintSend);
            // スキャン送信
            m_AllowScan = OAPConvert.OFFON(source.Scan);
            // スキャンtoUSB
            m_AllowScanToUsb = OAPConvert.OFFON(source.ScanToUsb);
            // WebBrowser
            m_AllowWebBrowser = OAPConvert.OFFON(source.WebBrowser);
            // MobileReception
            m_AllowMobileReception = OAPConvert.OFFON(source.MobileReception);
            // UsbMemoryReading
            m_AllowUsbMemoryReading = OAPConvert.OFFON(source.UsbMemoryReading);
            // 出力制限
            if (source.OutputLimitation != null)
            {
                // Updated only when OutputLimitation is present; otherwise the three output flags
                // keep their current values.
                m_AllowColorPrint = OAPConvert.OFFON(source.OutputLimitation.ColorPrint);
                m_AllowMonochromePrint = OAPConvert.OFFON(source.OutputLimitation.MonochromePrint);
                m_AllowColorSend = OAPConvert.OFFON(source.OutputLimitation.ColorSend);
            }
            // 宛先手入力
            m_AllowAddressManualInput = OAPConvert.OFFON(source.AddressManualInput);
            // "3" is the encoding written by ToFunctionLimitation. It is decoded back to allowed
            // with FaxOnly set. Any other value clears FaxOnly.
            if (source.AddressManualInput == "3")
            {
                // Setting true here makes the result independent of what OFFON returned for "3" on
                // the line above.
                m_AllowAddressManualInput = true;
                m_AddressManualInput.FaxOnly = true;
            }
            else
            {
                // A round trip of Allow false with FaxOnly true therefore comes back as Allow
                // false with FaxOnly false.
                m_AddressManualInput.FaxOnly = false;
            }
            
            // 出力ページ数制限
            if (source.ReferenceLevel != null)
            {
                // A missing element keeps the current level. A null or non-numeric Level makes
                // int.Parse throw.
                m_ReferenceLevel = int.Parse(source.ReferenceLevel.Level);
            }
        }
        #endregion

        #region プロパティ (編集可能)

        /// <summary>
        /// 印刷の制御を許可するかどうかを設定または取得します。
        /// </summary> 
        public bool AllowPrint
        {
            set { m_AllowPrint = value; }
            get { return m_AllowPrint; }
        }

        /// <summary>
        /// 「印刷→送信」の制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowPrintSend
        {
            set { m_AllowPrintSend = value; }
            get { return m_AllowPrintSend; }
        }

        /// <summary>
        /// スキャン送信の制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowScan
        {
            set { m_AllowScan = value; }
            get { return m_AllowScan; }
        }

        /// <summary>
        /// コピーの制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowCopy
        {
            set { m_AllowCopy = value; }
            get { return m_AllowCopy; }
        }

        /// <summary>
        /// FAXの制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowFax
        {
            set { m_AllowFax = value; }
            get { return m_AllowFax; }
        }

        /// <summary>
        /// ボックスの制御を許可するかどうかを取得または設定します。
        /// </summary>
        public bool AllowBox
        {
            set { m_AllowBox = value; }
            get { return m_AllowBox; }
        }

        /// <summary>
        /// スキャンToUSBの制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowScanToUsb
        {
            set { m_AllowScanToUsb = value; }
            get { return m_AllowScanToUsb; }
        }

        /// <summary>
        /// 宛先などの手入力を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowAddressManualInput
        {
            // Changing this alone does not touch FaxOnly; the two together decide whether "3" is
            // written.
            set { m_AllowAddressManualInput = value; }
            get { return m_AllowAddressManualInput; }
        }

        /// <summary>
        /// WEBブラウザの制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowWebBrowser
        {
            set { m_AllowWebBrowser = value; }
            get { return m_AllowWebBrowser; }
        }

        /// <summary>
        /// モバイル受信の制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowMobileReception
        {
            set { m_AllowMobileReception = value; }
            get { return m_AllowMobileReception; }
        }

        /// <summary>
        /// USBメモリ読込みの制御を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowUsbMemoryReading
        {
            set { m_AllowUsbMemoryReading = value; }
            get { return m_AllowUsbMemoryReading; }
        }

        /// <summary>
        /// カラー印刷の出力ページ数制限を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowColorPrint
        {
            // Sent inside OutputLimitation rather than as a top-level element.
            set { m_AllowColorPrint = value; }
            get { return m_AllowColorPrint; }
        }

        /// <summary>
        /// モノクロ印刷の出力ページ数制限を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowMonochromePrint
        {
            set { m_AllowMonochromePrint = value; }
            get { return m_AllowMonochromePrint; }
        }

        /// <summary>
        /// 送信の出力ページ数制限を許可するかどうかを設定または取得します。
        /// </summary>
        public bool AllowColorSend
        {
            set { m_AllowColorSend = value; }
            get { return m_AllowColorSend; }
        }

        /// <summary>
        /// カウンター枚数閲覧の制限レベルを設定または取得します。
        /// </summary>
        public int ReferenceLevel
        {
            // Any int is accepted and sent as its decimal text.
            set { m_ReferenceLevel = value; }
            get { return m_ReferenceLevel; }
        }

        /// <summary>
        /// 宛先などの手入力の制限情報を取得まは設定します。
        /// </summary>
        public AddressManualInputLimitationInfo AddressManualInput
        {
            // Get-only, so FaxOnly is changed on the returned instance.
            get { return m_AddressManualInput; }
        }
        #endregion
    }
}
