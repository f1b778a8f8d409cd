/*
 * Groups six optional parts: DateStampOn, DateKind, TimeKind, DatePosition, DateOnlyFirstPage and
 * DateColor, each held as its own object. A new instance has every part null. Clone rebuilds the
 * tree by calling each present part's Clone, and Equals walks the parts in the same order,
 * returning false at the first one whose presence or content differs. Each part type shown in this
 * namespace wraps a single Value string and compares it ordinally, so for those parts the
 * comparison comes down to matching strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// Plain container: the accessors store and return part objects unchanged, so any mix of set
    /// and null parts is allowed.
    /// </summary>
    public class DateStamp
    {
        //
        // メンバ変数宣言
        //
        private DateStampOn m_DateStampOn;
        private DateKind m_DateKind;
        private TimeKind m_TimeKind;
        private DatePosition m_DatePosition;
        private DateOnlyFirstPage m_DateOnlyFirstPage;
        private DateColor m_DateColor;
        //
        // コンストラクタ
        //
        public DateStamp()
        {
            // Every part starts null, which Clone skips and Equals treats as absent rather than as
            // an error.
            this.m_DateStampOn = null;
            this.m_DateKind = null;
            this.m_TimeKind = null;
            this.m_DatePosition = null;
            this.m_DateOnlyFirstPage = null;
            this.m_DateColor = null;
        }
        //
        // クローン作成
        //
        public DateStamp Clone()
        {
            // The copy starts all-null, so only parts present on this instance need an explicit
            // Clone call.
            DateStamp cloneObj = new DateStamp();
            // Each present part gets a new object from its own Clone, so changing a Value on the
            // copy does not alter this instance.
            if (this.m_DateStampOn != null)
            {
                cloneObj.DateStampOn = m_DateStampOn.Clone();
            }
            if (this.m_DateKind != null)
            {
                cloneObj.DateKind = m_DateKind.Clone();
            }
            if (this.m_TimeKind != null)
            {
                cloneObj.TimeKind = m_TimeKind.Clone();
            }
            if (this.m_DatePosition != null)
            {
                cloneObj.DatePosition = m_DatePosition.Clone();
            }
            if (this.m_DateOnlyFirstPage != null)
            {
                cloneObj.DateOnlyFirstPage = m_DateOnlyFirstPage.Clone();
            }
            if (this.m_DateColor != null)
            {
                cloneObj.DateColor = m_DateColor.Clone();
            }
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(DateStamp obj)
        {
            // A null argument returns false. After that, the six parts are checked in the same
            // order Clone copies them.
            if (obj != null)
            {
                // This is true when exactly one side has the part, which makes the stamps unequal
                // whatever the other parts hold.
                if (this.m_DateStampOn == null && obj.DateStampOn != null || this.m_DateStampOn != null && obj.DateStampOn == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_DateStampOn != null && obj.DateStampOn != null)
                    {
                        // Called on obj's part with this instance's part as the argument.
                        // DateStampOn.Equals compares their Value strings ordinally.
                        if (!obj.DateStampOn.Equals(this.m_DateStampOn))
                        {
                            return false;
                        }
                    }
                    // Example: this has DateKind with Value "1" and obj has DateKind null, so
                    // false is returned here before position or color are examined.
                    if (this.m_DateKind == null && obj.DateKind != null || this.m_DateKind != null && obj.DateKind == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_DateKind != null && obj.DateKind != null)
                        {
                            if (!obj.DateKind.Equals(this.m_DateKind))
                            {
                                return false;
                            }
                        }
                        if (this.m_TimeKind == null && obj.TimeKind != null || this.m_TimeKind != null && obj.TimeKind == null)
                        {
                            return false;
                        }
                        else
                        {
                            if (this.m_TimeKind != null && obj.TimeKind != null)
                            {
                                if (!obj.TimeKind.Equals(this.m_TimeKind))
                                {
                                    return false;
                                }
                            }
                            if (this.m_DatePosition == null && obj.DatePosition != null || this.m_DatePosition != null && obj.DatePosition == null)
                            {
                                return false;
                            }
                            else
                            {
                                if (this.m_DatePosition != null && obj.DatePosition != null)
                                {
                                    if (!obj.DatePosition.Equals(this.m_DatePosition))
                                    {
                                        return false;
                                    }
                                }
                                if (this.m_DateOnlyFirstPage == null && obj.DateOnlyFirstPage != null || this.m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage == null)
                                {
                                    return false;
                                }
                                else
                                {
                                    if (this.m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage != null)
                                    {
                                        if (!obj.DateOnlyFirstPage.Equals(this.m_DateOnlyFirstPage))
                                        {
                                            return false;
                                        }
                                    }
                                    if (this.m_DateColor == null && obj.DateColor != null || this.m_DateColor != null && obj.DateColor == null)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (this.m_DateColor != null && obj.DateColor != null)
                                        {
                                            if (!obj.DateColor.Equals(this.m_DateColor))
                                            {
                                                return false;
                                            }
                                        }
                                        // Reached only when all six parts are both null or equal,
                                        // so two newly constructed instances compare equal.
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Comparing with null yields false.
                return false;
            }
        }
        //
        // プロパティ定義
        //
        public DateStampOn DateStampOn
        {
            // No copying takes place: the setter keeps the caller's own object, so later changes
            // to that object show through this DateStamp. Clone is the way to get detached parts.
            get
            {
              return m_DateStampOn;
            }
            set
            {
                m_DateStampOn = value;
            }
        }
        public DateKind DateKind
        {
            get
            {
                return m_DateKind;
            }
            set
            {
                m_DateKind = value;
            }
        }
        public TimeKind TimeKind
        {
            get
            {
                return m_TimeKind;
            }
            set
            {
                m_TimeKind = value;
            }
        }
        public DatePosition DatePosition
        {
            get
            {
                return m_DatePosition;
            }
            set
            {
                m_DatePosition = value;
            }
        }
        public DateOnlyFirstPage DateOnlyFirstPage
        {
            get
            {
              return m_DateOnlyFirstPage;
            }
            set
            {
                m_DateOnlyFirstPage = value;
            }
        }
        public DateColor DateColor
        {
            get
            {
                return m_DateColor;
            }
            set
            {
                m_DateColor = value;
            }
        }
    }
}
