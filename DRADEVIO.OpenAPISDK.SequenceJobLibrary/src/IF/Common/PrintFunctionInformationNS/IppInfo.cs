/*
 * Describes one IPP print setup using five strings: the enabled state, printer name, location,
 * free-text info and the job-accepting state. It also holds three optional nested objects for
 * authentication, the printer URI list and the supported-operation list. Clone copies the strings
 * and asks each non-null nested object for its own Clone, so the copy owns separate nested
 * objects. Equals compares the strings as text in declaration order and hands each nested pair to
 * that type's own Equals, stopping at the first difference. The property setters store whatever
 * they receive, including null and shared references.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// IppInfo
    /// IPP印刷機能の情報を表すクラス
    /// </summary>
    public class IppInfo
    {
        /// <summary>IPP印刷機能の有効状態 (1)</summary>
        private string m_Enable;
        /// <summary>プリンタの名前 (1)</summary>
        private string m_PrinterName;
        /// <summary>プリンタの設置場所 (0..1)</summary>
        private string m_Location;
        /// <summary>プリンタに関する情報 (0..1)</summary>
        private string m_Info;
        /// <summary>プリンタの受け取り可能受信 (0..1)</summary>
        private string m_AcceptingJob;
        /// <summary>IPP認証機能の有効状態 (0..1)</summary>
        private IppAuthentication m_IppAuthentication;
        /// <summary>プリンタのプリンタURIリスト (0..1)</summary>
        private PrinterUriList m_PrinterUriList;
        /// <summary>プリンタのサポートオペレーションリスト (0..1)</summary>
        private OperationList m_OperationList;

        /// <summary>
        /// IppInfo
        /// メンバの初期化を行います。
        /// </summary>
        public IppInfo()
        {
            // The three nested objects start null, meaning absent; the string fields are left at
            // their default of null as well.
            this.m_IppAuthentication = null;
            this.m_PrinterUriList = null;
            this.m_OperationList = null;
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public IppInfo Clone()
        {
            // Strings are copied by reference, which is enough because they are immutable.
            IppInfo tmp = new IppInfo();
            tmp.Enable = this.m_Enable;
            tmp.PrinterName = this.m_PrinterName;
            tmp.Location = this.m_Location;
            tmp.Info = this.m_Info;
            tmp.AcceptingJob = this.m_AcceptingJob;
            // A null nested object is skipped, leaving the copy's field null as set by the
            // constructor, so null stays null after cloning.
            if (this.m_IppAuthentication != null)
            {
                // The nested Clone is used instead of the reference so that changing the copy's
                // authentication object does not change this one.
                tmp.IppAuthentication = this.m_IppAuthentication.Clone();
            }
            if (this.m_PrinterUriList != null)
            {
                tmp.PrinterUriList = this.m_PrinterUriList.Clone();
            }
            if (this.m_OperationList != null)
            {
                tmp.OperationList = this.m_OperationList.Clone();
            }
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(IppInfo obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // A string field is a mismatch when it is null on one side only, or when both are
                // non-null but differ under ordinal comparison; null on both sides passes.
                if ((this.m_Enable == null && obj.Enable != null) ||
                    (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && 
                         obj.Enable != null && 
                         !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if ((this.m_PrinterName == null && obj.PrinterName != null) ||
                    (this.m_PrinterName != null && obj.PrinterName == null))
                {
                    return false;
                }
                else if (this.m_PrinterName != null && 
                         obj.PrinterName != null && 
                         !obj.PrinterName.Equals(this.m_PrinterName))
                {
                    return false;
                }

                if ((this.m_Location == null && obj.Location != null) ||
                    (this.m_Location != null && obj.Location == null))
                {
                    return false;
                }
                else if (this.m_Location != null && 
                         obj.Location != null && 
                         !obj.Location.Equals(this.m_Location))
                {
                    return false;
                }

                if ((this.m_Info == null && obj.Info != null) ||
                    (this.m_Info != null && obj.Info == null))
                {
                    return false;
                }
                else if (this.m_Info != null && 
                         obj.Info != null && 
                         !obj.Info.Equals(this.m_Info))
                {
                    return false;
                }

                if ((this.m_AcceptingJob == null && obj.AcceptingJob != null) ||
                    (this.m_AcceptingJob != null && obj.AcceptingJob == null))
                {
                    return false;
                }
                else if (this.m_AcceptingJob != null && 
                         obj.AcceptingJob != null && 
                         !obj.AcceptingJob.Equals(this.m_AcceptingJob))
                {
                    return false;
                }

                // Nested objects follow the same null rule; when both exist, the decision is left
                // to the nested type's Equals, called on the argument's object with this object's
                // as parameter.
                if ((this.m_IppAuthentication == null && obj.IppAuthentication != null) ||
                    (this.m_IppAuthentication != null && obj.IppAuthentication == null))
                {
                    return false;
                }
                else if (this.m_IppAuthentication != null && 
                         obj.IppAuthentication != null && 
                         !obj.IppAuthentication.Equals(this.m_IppAuthentication))
                {
                    return false;
                }

                // The URI list comparison likewise depends on the list type's own Equals, whose
                // rules are defined with that type.
                if ((this.m_PrinterUriList == null && obj.PrinterUriList != null) ||
                    (this.m_PrinterUriList != null && obj.PrinterUriList == null))
                {
                    return false;
                }
                else if (this.m_PrinterUriList != null && 
                         obj.PrinterUriList != null && 
                         !obj.PrinterUriList.Equals(this.m_PrinterUriList))
                {
                    return false;
                }

                // The operation list is the last check; assigning null to it marks it absent, and
                // Equals then requires the other side to be null too.
                if ((this.m_OperationList == null && obj.OperationList != null) ||
                    (this.m_OperationList != null && obj.OperationList == null))
                {
                    return false;
                }
                else if (this.m_OperationList != null && 
                         obj.OperationList != null && 
                         !obj.OperationList.Equals(this.m_OperationList))
                {
                    return false;
                }

                // Reached only when all eight fields matched.
                return true;
            }
            return false;
        }
        
        /// <summary>IPP印刷機能の有効状態 (1)プロパティ</summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }
        /// <summary>プリンタの名前 (1)プロパティ</summary>
        public string PrinterName
        {
            get
            {
                return this.m_PrinterName;
            }
            set
            {
                this.m_PrinterName = value;
            }
        }
        /// <summary>プリンタの設置場所 (0..1)プロパティ</summary>
        public string Location
        {
            get
            {
                return this.m_Location;
            }
            set
            {
                this.m_Location = value;
            }
        }
        /// <summary>プリンタに関する情報 (0..1)プロパティ</summary>
        public string Info
        {
            get
            {
                return this.m_Info;
            }
            set
            {
                this.m_Info = value;
            }
        }
        /// <summary>プリンタの受け取り可能受信 (0..1)プロパティ</summary>
        public string AcceptingJob
        {
            get
            {
                return this.m_AcceptingJob;
            }
            set
            {
                this.m_AcceptingJob = value;
            }
        }
        /// <summary>IPP認証機能の有効状態 (0..1)プロパティ</summary>
        public IppAuthentication IppAuthentication
        {
            // The getter returns the stored object itself, so changes made through it change this
            // IppInfo; Clone is the way to get a detached copy.
            get
            {
                return this.m_IppAuthentication;
            }
            // The setter keeps the given reference without copying, so the caller and this object
            // share it afterwards.
            set
            {
                this.m_IppAuthentication = value;
            }
        }
        /// <summary>プリンタのプリンタURIリスト (0..1)プロパティ</summary>
        public PrinterUriList PrinterUriList
        {
            get
            {
                return this.m_PrinterUriList;
            }
            set
            {
                this.m_PrinterUriList = value;
            }
        }
        /// <summary>プリンタのサポートオペレーションリスト (0..1)プロパティ</summary>
        public OperationList OperationList
        {
            get
            {
                return this.m_OperationList;
            }
            set
            {
                this.m_OperationList = value;
            }
        }
    }
}
