/*
 * Stores a set of usage counters as 33 independent strings covering originals and sheets, copy,
 * print, send-and-fax print and scan, fax sent and received, and monochrome, color and overall
 * totals, with a paired Large field for most groups. Values are kept exactly as given, with no
 * parsing, range check or summing, and each has a plain property over its backing field. Clone
 * copies every field through those properties. Equals walks the same fields in declaration order,
 * treats null as equal only to null, compares text ordinally, and returns false at the first
 * difference.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS
{
    /// <summary>
    /// Class related to the user's counter
    /// </summary>
    public class Counter
    {
        #region Variable

        // Set source type shortening, each such as description are spec right.
        // xsd: ETIoinvalidValue
        // API: uint

        /// <summary>
        /// Original number
        /// </summary>
        private string m_NumberOfOriginals;


        /// <summary>
        /// The number of sheets
        /// </summary>
        private string m_NumberOfPrints;

        /// <summary>
        /// Copy (total amount for monochrome and color usage)
        /// </summary>
        private string m_CopyTotal;

        /// <summary>
        /// Copy (a study of the total usage amount of the custom % 2)
        /// </summary>
        private string m_CopyTotalLarge;


        /// <summary>
        /// Copy (monochrome use amount)
        /// </summary>
        private string m_CopyBlack;


        /// <summary>
        /// Copy (black use amount of custom% 2)
        /// </summary>
        private string m_CopyBlackLarge;

        /// <summary>
        /// Copy (full-color usage)
        /// </summary>
        private string m_CopyFullColor;

        /// <summary>
        /// Copy (full-color use amount of custom% 2)
        /// </summary>
        private string m_CopyFullColorLarge;

        /// <summary>
        /// Copy (monochrome 1-color use amount)
        /// </summary>
        private string m_CopySingleColor;

        /// <summary>
        /// Copy (monochrome 1-color use amount of custom% 2)
        /// </summary>
        private string m_CopySingleColorLarge;

        /// <summary>
        /// Copy (amount of the major 2-color usage)
        /// </summary>
        private string m_Copy2Color;

        /// <summary>
        /// Copy (Use amount of custom% Main 2 colors) 
        /// </summary>
        private string m_Copy2ColorLarge;

        /// <summary>
        /// Print (total usage)
        /// </summary>
        private string m_PrintTotal;

        /// <summary>
        /// Print (use of a large amount total)
        /// </summary>
        private string m_PrintTotalLarge;

        /// <summary>
        /// Print (monochrome use amount)
        /// </summary>
        private string m_PrintBlack;

        /// <summary>
        /// Print (monochrome two study of the use amount)
        /// </summary>
        private string m_PrintBlackLarge;

        /// <summary>
        /// Print (full-color usage)
        /// </summary>
        private string m_PrintFullColor;

        /// <summary>
        /// Print (use of a large amount full color)
        /// </summary>
        private string m_PrintFullColorLarge;

        /// <summary>
        /// Print (amount of the major 2-color usage)
        /// </summary>
        private string m_Print2Color;

        /// <summary>
        /// Print (Use amount of custom% Main 2 colors) 
        /// </summary>
        private string m_Print2ColorLarge;

        /// <summary>
        /// Send & Fax Print (use of a large amount all)
        /// </summary>
        private string m_ScanFaxPrint;

        /// <summary>
        /// Send & Fax Print (use of a large amount all)
        /// </summary>
        private string m_ScanFaxPrintLarge;

        /// <summary>
        /// Send & Fax Print (monochrome use amount)
        /// </summary>
        private string m_ScanFaxPrintBlack;

        /// <summary>
        /// Send & Fax Print (monochrome amount of 2 倍use)
        /// </summary>
        private string m_ScanFaxPrintBlackLarge;

        /// <summary>
        /// Send & Fax Print (full-color usage)
        /// </summary>
        private string m_ScanFaxPrintFullColor;

        /// <summary>
        /// Send & Fax Print (full-color use amount of custom% 2)
        /// </summary>
        private string m_ScanFaxPrintFullColorLarge;

        /// <summary>
        /// Send & Fax Scan
        /// </summary>
        private string m_ScanFaxScans;

        /// <summary>
        /// Send & Fax Scan (a study of custom% 2)
        /// </summary>
        private string m_ScanFaxScansLarge;

        /// <summary>
        /// Done
        /// </summary>
        private string m_FaxTx;

        /// <summary>
        /// Received
        /// </summary>
        private string m_FaxRx;

        /// <summary>
        /// Monochrome (total)
        /// </summary>
        private string m_MonochromeTotal;

        /// <summary>
        /// Color (total)
        /// </summary>
        private string m_ColorTotal;

        /// <summary>
        /// Monochrome + Color (total)
        /// </summary>
        private string m_Total;

        #endregion


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Counter()
        {
        }
        #endregion


        #region method

        #region Clone
        /// <summary>
        /// Class for instantiation
        /// </summary>
        /// <returns>Created data</returns>
        public Counter Clone()
        {
            // Creates a new Counter and assigns each of the 33 fields through its setter. Strings
            // are immutable, so sharing the references gives a copy that later changes to the
            // original cannot reach.
            Counter cloneCounter = new Counter();

            // The assignments follow the field declaration order; a field added to the class needs
            // its own line here, or its value is not carried into the clone.
            cloneCounter.NumberOfOriginals = m_NumberOfOriginals;
            cloneCounter.NumberOfPrints = m_NumberOfPrints;
            cloneCounter.CopyTotal = m_CopyTotal;
            cloneCounter.CopyTotalLarge = m_CopyTotalLarge;
            cloneCounter.CopyBlack = m_CopyBlack;
            cloneCounter.CopyBlackLarge = m_CopyBlackLarge;
            cloneCounter.CopyFullColor = m_CopyFullColor;
            cloneCounter.CopyFullColorLarge = m_CopyFullColorLarge;
            cloneCounter.CopySingleColor = m_CopySingleColor;
            cloneCounter.CopySingleColorLarge = m_CopySingleColorLarge;
            cloneCounter.Copy2Color = m_Copy2Color;
            cloneCounter.Copy2ColorLarge = m_Copy2ColorLarge;
            // The print group mirrors the copy fields above with the same total, black, full-color
            // and two-color split, but it has no single-color pair.
            cloneCounter.PrintTotal = m_PrintTotal;
            cloneCounter.PrintTotalLarge = m_PrintTotalLarge;
            cloneCounter.PrintBlack = m_PrintBlack;
            cloneCounter.PrintBlackLarge = m_PrintBlackLarge;
            cloneCounter.PrintFullColor = m_PrintFullColor;
            cloneCounter.PrintFullColorLarge = m_PrintFullColorLarge;
            cloneCounter.Print2Color = m_Print2Color;
            cloneCounter.Print2ColorLarge = m_Print2ColorLarge;           
            // Send-and-fax counters come next: six print fields and two scan fields, copied the
            // same way.
            cloneCounter.ScanFaxPrint = m_ScanFaxPrint;
            cloneCounter.ScanFaxPrintLarge = m_ScanFaxPrintLarge;
            cloneCounter.ScanFaxPrintBlack = m_ScanFaxPrintBlack;
            cloneCounter.ScanFaxPrintBlackLarge = m_ScanFaxPrintBlackLarge;
            cloneCounter.ScanFaxPrintFullColor = m_ScanFaxPrintFullColor;
            cloneCounter.ScanFaxPrintFullColorLarge = m_ScanFaxPrintFullColorLarge;
            cloneCounter.ScanFaxScans = m_ScanFaxScans;
            cloneCounter.ScanFaxScansLarge = m_ScanFaxScansLarge;
            // The last five assignments copy the fax and overall totals. Total is copied as
            // stored, not recomputed from MonochromeTotal and ColorTotal.
            cloneCounter.FaxTx = m_FaxTx;
            cloneCounter.FaxRx = m_FaxRx;
            cloneCounter.MonochromeTotal = m_MonochromeTotal;
            cloneCounter.ColorTotal = m_ColorTotal;
            cloneCounter.Total = m_Total;

            return cloneCounter;

        }
        #endregion

        #region Equals

        /// <summary>
        /// ＜Value determination＞
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>true = Agreement
        ///          false = unanimous</returns>
        public bool Equals(Counter obj)
        {
            // This overloads rather than overrides object.Equals, so it runs only when the
            // argument's static type is Counter, and a null argument returns false. Fields are
            // checked in declaration order and the first difference returns at once, so later
            // fields are not examined.
            if (obj != null)
            {

                #region NumberOfOriginals
                // Each field uses the same two tests. First, null on exactly one side is a
                // mismatch: this NumberOfOriginals "3" against obj.NumberOfOriginals null returns
                // false here.
                if ((m_NumberOfOriginals == null && obj.NumberOfOriginals != null) ||
                    (m_NumberOfOriginals != null && obj.NumberOfOriginals == null))
                {
                    return false;
                }
                // Second, when both sides are non-null the text must match. When both are null
                // neither test fires, and the check moves on to NumberOfPrints.
                if (m_NumberOfOriginals != null && obj.NumberOfOriginals != null)
                {
                    // string.Equals is ordinal and case-sensitive, so "3" and "03" differ even
                    // though they denote the same count.
                    if (!obj.NumberOfOriginals.Equals(m_NumberOfOriginals))
                    {
                        return false;
                    }
                }
                #endregion

                #region NumberOfPrints
                // NumberOfPrints uses the same pattern; reaching it means NumberOfOriginals
                // already matched, including the case where both were null.
                if ((m_NumberOfPrints == null && obj.NumberOfPrints != null) ||
                    (m_NumberOfPrints != null && obj.NumberOfPrints == null))
                {
                    return false;
                }
                if (m_NumberOfPrints != null && obj.NumberOfPrints != null)
                {
                    // For example, "12" against "12" passes, while "12" against "12 " fails
                    // because whitespace is not trimmed before comparing.
                    if (!obj.NumberOfPrints.Equals(m_NumberOfPrints))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopyTotal
                // CopyTotal is compared on its own value; it is not checked against the sum of the
                // copy color fields that follow.
                if ((m_CopyTotal == null && obj.CopyTotal != null) ||
                    (m_CopyTotal != null && obj.CopyTotal == null))
                {
                    return false;
                }
                if (m_CopyTotal != null && obj.CopyTotal != null)
                {
                    if (!obj.CopyTotal.Equals(m_CopyTotal))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopyTotalLarge
                // A Large field is compared apart from its base field, so equal CopyTotal values
                // with CopyTotalLarge "4" on one side and null on the other still give false.
                if ((m_CopyTotalLarge == null && obj.CopyTotalLarge != null) ||
                    (m_CopyTotalLarge != null && obj.CopyTotalLarge == null))
                {
                    return false;
                }
                if (m_CopyTotalLarge != null && obj.CopyTotalLarge != null)
                {
                    if (!obj.CopyTotalLarge.Equals(m_CopyTotalLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopyBlack
                // CopyBlack set to null on this side and "0" on the other is a mismatch, so an
                // unset counter is not treated as zero.
                if ((m_CopyBlack == null && obj.CopyBlack != null) ||
                    (m_CopyBlack != null && obj.CopyBlack == null))
                {
                    return false;
                }
                if (m_CopyBlack != null && obj.CopyBlack != null)
                {
                    if (!obj.CopyBlack.Equals(m_CopyBlack))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopyBlackLarge
                // CopyBlackLarge follows the same null-then-text check, and any difference stops
                // the method before the full-color fields are examined.
                if ((m_CopyBlackLarge == null && obj.CopyBlackLarge != null) ||
                    (m_CopyBlackLarge != null && obj.CopyBlackLarge == null))
                {
                    return false;
                }
                if (m_CopyBlackLarge != null && obj.CopyBlackLarge != null)
                {
                    if (!obj.CopyBlackLarge.Equals(m_CopyBlackLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopyFullColor
                // CopyFullColor text is compared as given, with no conversion to uint despite the
                // type notes above the field declarations.
                if ((m_CopyFullColor == null && obj.CopyFullColor != null) ||
                    (m_CopyFullColor != null && obj.CopyFullColor == null))
                {
                    return false;
                }
                if (m_CopyFullColor != null && obj.CopyFullColor != null)
                {
                    if (!obj.CopyFullColor.Equals(m_CopyFullColor))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopyFullColorLarge
                // When both CopyFullColorLarge values are null, neither test fires and the method
                // moves on to the single-color fields.
                if ((m_CopyFullColorLarge == null && obj.CopyFullColorLarge != null) ||
                    (m_CopyFullColorLarge != null && obj.CopyFullColorLarge == null))
                {
                    return false;
                }
                if (m_CopyFullColorLarge != null && obj.CopyFullColorLarge != null)
                {
                    if (!obj.CopyFullColorLarge.Equals(m_CopyFullColorLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopySingleColor
                // CopySingleColor has no print-side counterpart; it is checked once here, between
                // the full-color and two-color copy fields.
                if ((m_CopySingleColor == null && obj.CopySingleColor != null) ||
                    (m_CopySingleColor != null && obj.CopySingleColor == null))
                {
                    return false;
                }
                if (m_CopySingleColor != null && obj.CopySingleColor != null)
                {
                    if (!obj.CopySingleColor.Equals(m_CopySingleColor))
                    {
                        return false;
                    }
                }
                #endregion

                #region CopySingleColorLarge
                // CopySingleColorLarge "7" against "7" passes, while "7" against "8" returns false
                // at the inner text test.
                if ((m_CopySingleColorLarge == null && obj.CopySingleColorLarge != null) ||
                    (m_CopySingleColorLarge != null && obj.CopySingleColorLarge == null))
                {
                    return false;
                }
                if (m_CopySingleColorLarge != null && obj.CopySingleColorLarge != null)
                {
                    if (!obj.CopySingleColorLarge.Equals(m_CopySingleColorLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region Copy2Color
                // For Copy2Color, one side null and the other set returns false before any text
                // comparison happens.
                if ((m_Copy2Color == null && obj.Copy2Color != null) ||
                    (m_Copy2Color != null && obj.Copy2Color == null))
                {
                    return false;
                }
                if (m_Copy2Color != null && obj.Copy2Color != null)
                {
                    if (!obj.Copy2Color.Equals(m_Copy2Color))
                    {
                        return false;
                    }
                }
                #endregion

                #region Copy2ColorLarge
                // Copy2ColorLarge is the last of the ten copy fields; once it passes, every copy
                // counter on both objects matches.
                if ((m_Copy2ColorLarge == null && obj.Copy2ColorLarge != null) ||
                    (m_Copy2ColorLarge != null && obj.Copy2ColorLarge == null))
                {
                    return false;
                }
                if (m_Copy2ColorLarge != null && obj.Copy2ColorLarge != null)
                {
                    if (!obj.Copy2ColorLarge.Equals(m_Copy2ColorLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region PrintTotal
                // PrintTotal starts the eight print fields. Like CopyTotal, it is compared as
                // stored, not as a sum of the fields that follow.
                if ((m_PrintTotal == null && obj.PrintTotal != null) ||
                    (m_PrintTotal != null && obj.PrintTotal == null))
                {
                    return false;
                }
                if (m_PrintTotal != null && obj.PrintTotal != null)
                {
                    if (!obj.PrintTotal.Equals(m_PrintTotal))
                    {
                        return false;
                    }
                }
                #endregion

                #region PrintTotalLarge
                // For PrintTotalLarge, a value on only one side, such as "1" against null, returns
                // false at the first test.
                if ((m_PrintTotalLarge == null && obj.PrintTotalLarge != null) ||
                    (m_PrintTotalLarge != null && obj.PrintTotalLarge == null))
                {
                    return false;
                }
                if (m_PrintTotalLarge != null && obj.PrintTotalLarge != null)
                {
                    if (!obj.PrintTotalLarge.Equals(m_PrintTotalLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region PrintBlack
                // Equals is called on the obj side's PrintBlack, which the outer test has already
                // shown to be non-null, so the inner call never runs on a null reference.
                if ((m_PrintBlack == null && obj.PrintBlack != null) ||
                    (m_PrintBlack != null && obj.PrintBlack == null))
                {
                    return false;
                }
                if (m_PrintBlack != null && obj.PrintBlack != null)
                {
                    if (!obj.PrintBlack.Equals(m_PrintBlack))
                    {
                        return false;
                    }
                }
                #endregion

                #region PrintBlackLarge
                // PrintBlackLarge follows the same two tests, and a mismatch ends the method
                // before the full-color print fields.
                if ((m_PrintBlackLarge == null && obj.PrintBlackLarge != null) ||
                    (m_PrintBlackLarge != null && obj.PrintBlackLarge == null))
                {
                    return false;
                }
                if (m_PrintBlackLarge != null && obj.PrintBlackLarge != null)
                {
                    if (!obj.PrintBlackLarge.Equals(m_PrintBlackLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region PrintFullColor
                // PrintFullColor values "100" and "1e2" differ, because the values are compared as
                // text rather than as numbers.
                if ((m_PrintFullColor == null && obj.PrintFullColor != null) ||
                    (m_PrintFullColor != null && obj.PrintFullColor == null))
                {
                    return false;
                }
                if (m_PrintFullColor != null && obj.PrintFullColor != null)
                {
                    if (!obj.PrintFullColor.Equals(m_PrintFullColor))
                    {
                        return false;
                    }
                }
                #endregion

                #region PrintFullColorLarge
                // For PrintFullColorLarge, two nulls pass and a null against any value fails, the
                // same rule as for every other field.
                if ((m_PrintFullColorLarge == null && obj.PrintFullColorLarge != null) ||
                    (m_PrintFullColorLarge != null && obj.PrintFullColorLarge == null))
                {
                    return false;
                }
                if (m_PrintFullColorLarge != null && obj.PrintFullColorLarge != null)
                {
                    if (!obj.PrintFullColorLarge.Equals(m_PrintFullColorLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region Print2Color
                // The print group has no single-color field, so after full-color the check goes
                // straight to two-color.
                if ((m_Print2Color == null && obj.Print2Color != null) ||
                    (m_Print2Color != null && obj.Print2Color == null))
                {
                    return false;
                }
                if (m_Print2Color != null && obj.Print2Color != null)
                {
                    if (!obj.Print2Color.Equals(m_Print2Color))
                    {
                        return false;
                    }
                }
                #endregion

                #region Print2ColorLarge
                // Print2ColorLarge closes the print fields; passing it means all eight print
                // counters match.
                if ((m_Print2ColorLarge == null && obj.Print2ColorLarge != null) ||
                    (m_Print2ColorLarge != null && obj.Print2ColorLarge == null))
                {
                    return false;
                }
                if (m_Print2ColorLarge != null && obj.Print2ColorLarge != null)
                {
                    if (!obj.Print2ColorLarge.Equals(m_Print2ColorLarge))
                    {
                        return false;
                    }
                }
                #endregion
                #region ScanFaxPrint
                // ScanFaxPrint opens the send-and-fax group of six print fields and two scan
                // fields, each checked with the same null-then-text pattern.
                if ((m_ScanFaxPrint == null && obj.ScanFaxPrint != null) ||
                    (m_ScanFaxPrint != null && obj.ScanFaxPrint == null))
                {
                    return false;
                }
                if (m_ScanFaxPrint != null && obj.ScanFaxPrint != null)
                {
                    if (!obj.ScanFaxPrint.Equals(m_ScanFaxPrint))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxPrintLarge
                // ScanFaxPrintLarge is compared separately from ScanFaxPrint, so a match on one
                // says nothing about the other.
                if ((m_ScanFaxPrintLarge == null && obj.ScanFaxPrintLarge != null) ||
                    (m_ScanFaxPrintLarge != null && obj.ScanFaxPrintLarge == null))
                {
                    return false;
                }
                if (m_ScanFaxPrintLarge != null && obj.ScanFaxPrintLarge != null)
                {
                    if (!obj.ScanFaxPrintLarge.Equals(m_ScanFaxPrintLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxPrintBlack
                // ScanFaxPrintBlack "5" against "5" passes, while "5" against null returns false
                // at the first test.
                if ((m_ScanFaxPrintBlack == null && obj.ScanFaxPrintBlack != null) ||
                    (m_ScanFaxPrintBlack != null && obj.ScanFaxPrintBlack == null))
                {
                    return false;
                }
                if (m_ScanFaxPrintBlack != null && obj.ScanFaxPrintBlack != null)
                {
                    if (!obj.ScanFaxPrintBlack.Equals(m_ScanFaxPrintBlack))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxPrintBlackLarge
                // When both ScanFaxPrintBlackLarge values are null the check passes and moves on
                // to the full-color fields.
                if ((m_ScanFaxPrintBlackLarge == null && obj.ScanFaxPrintBlackLarge != null) ||
                    (m_ScanFaxPrintBlackLarge != null && obj.ScanFaxPrintBlackLarge == null))
                {
                    return false;
                }
                if (m_ScanFaxPrintBlackLarge != null && obj.ScanFaxPrintBlackLarge != null)
                {
                    if (!obj.ScanFaxPrintBlackLarge.Equals(m_ScanFaxPrintBlackLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxPrintFullColor
                // Any textual difference in ScanFaxPrintFullColor, including leading zeros or
                // letter case, returns false.
                if ((m_ScanFaxPrintFullColor == null && obj.ScanFaxPrintFullColor != null) ||
                    (m_ScanFaxPrintFullColor != null && obj.ScanFaxPrintFullColor == null))
                {
                    return false;
                }
                if (m_ScanFaxPrintFullColor != null && obj.ScanFaxPrintFullColor != null)
                {
                    if (!obj.ScanFaxPrintFullColor.Equals(m_ScanFaxPrintFullColor))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxPrintFullColorLarge
                // ScanFaxPrintFullColorLarge is the last send-and-fax print field before the two
                // scan fields.
                if ((m_ScanFaxPrintFullColorLarge == null && obj.ScanFaxPrintFullColorLarge != null) ||
                    (m_ScanFaxPrintFullColorLarge != null && obj.ScanFaxPrintFullColorLarge == null))
                {
                    return false;
                }
                if (m_ScanFaxPrintFullColorLarge != null && obj.ScanFaxPrintFullColorLarge != null)
                {
                    if (!obj.ScanFaxPrintFullColorLarge.Equals(m_ScanFaxPrintFullColorLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxScans
                // ScanFaxScans is compared with the same two tests, and no other field enters its
                // comparison.
                if ((m_ScanFaxScans == null && obj.ScanFaxScans != null) ||
                    (m_ScanFaxScans != null && obj.ScanFaxScans == null))
                {
                    return false;
                }
                if (m_ScanFaxScans != null && obj.ScanFaxScans != null)
                {
                    if (!obj.ScanFaxScans.Equals(m_ScanFaxScans))
                    {
                        return false;
                    }
                }
                #endregion

                #region ScanFaxScansLarge
                // ScanFaxScansLarge closes the send-and-fax group; passing it means all eight
                // fields in that group match.
                if ((m_ScanFaxScansLarge == null && obj.ScanFaxScansLarge != null) ||
                    (m_ScanFaxScansLarge != null && obj.ScanFaxScansLarge == null))
                {
                    return false;
                }
                if (m_ScanFaxScansLarge != null && obj.ScanFaxScansLarge != null)
                {
                    if (!obj.ScanFaxScansLarge.Equals(m_ScanFaxScansLarge))
                    {
                        return false;
                    }
                }
                #endregion

                #region FaxTx
                // FaxTx and FaxRx are separate fields. Swapped values, such as "2" and "9" on one
                // object and "9" and "2" on the other, fail at FaxTx.
                if ((m_FaxTx == null && obj.FaxTx != null) ||
                    (m_FaxTx != null && obj.FaxTx == null))
                {
                    return false;
                }
                if (m_FaxTx != null && obj.FaxTx != null)
                {
                    if (!obj.FaxTx.Equals(m_FaxTx))
                    {
                        return false;
                    }
                }
                #endregion

                #region FaxRx
                // Reaching FaxRx means FaxTx already matched, so only the received count can still
                // differ in this pair.
                if ((m_FaxRx == null && obj.FaxRx != null) ||
                    (m_FaxRx != null && obj.FaxRx == null))
                {
                    return false;
                }
                if (m_FaxRx != null && obj.FaxRx != null)
                {
                    if (!obj.FaxRx.Equals(m_FaxRx))
                    {
                        return false;
                    }
                }
                #endregion

                #region MonochromeTotal
                // MonochromeTotal is compared as stored; it is not recomputed from the black
                // counters of any group.
                if ((m_MonochromeTotal == null && obj.MonochromeTotal != null) ||
                    (m_MonochromeTotal != null && obj.MonochromeTotal == null))
                {
                    return false;
                }
                if (m_MonochromeTotal != null && obj.MonochromeTotal != null)
                {
                    if (!obj.MonochromeTotal.Equals(m_MonochromeTotal))
                    {
                        return false;
                    }
                }
                #endregion

                #region ColorTotal
                // A ColorTotal of null against "0" is a mismatch here, as for every other field.
                if ((m_ColorTotal == null && obj.ColorTotal != null) ||
                    (m_ColorTotal != null && obj.ColorTotal == null))
                {
                    return false;
                }
                if (m_ColorTotal != null && obj.ColorTotal != null)
                {
                    if (!obj.ColorTotal.Equals(m_ColorTotal))
                    {
                        return false;
                    }
                }
                #endregion

                #region Total
                // Total is checked last, on its own value. Matching MonochromeTotal "10" and
                // ColorTotal "5" still fail if Total is "15" on one side and null on the other.
                if ((m_Total == null && obj.Total != null) ||
                    (m_Total != null && obj.Total == null))
                {
                    return false;
                }
                if (m_Total != null && obj.Total != null)
                {
                    if (!obj.Total.Equals(m_Total))
                    {
                        return false;
                    }
                }
                #endregion

                // Reached only when all 33 fields passed; two new Counters, with every field null,
                // compare equal.
                return true;

            }
            else
            {
                // A null argument never matches, even against a Counter whose fields are all null.
                return false;
            }

        }
        #endregion
        #endregion


        #region Property

        #region NumberOfOriginals
        /// <summary>
        /// Original number
        /// </summary>
        public string NumberOfOriginals
        {
            // Each property reads and writes its backing field directly. The setter takes any
            // string, including null or non-numeric text, and nothing in the class checks it.
            get { return m_NumberOfOriginals; }
            set { m_NumberOfOriginals = value; }
        }
        #endregion


        #region NumberOfPrints
        /// <summary>
        /// The number of sheets
        /// </summary>
        public string NumberOfPrints
        {
            get { return m_NumberOfPrints; }
            // NumberOfPrints is stored apart from NumberOfOriginals; Clone and Equals handle each
            // on its own, with originals checked first.
            set { m_NumberOfPrints = value; }
        }
        #endregion


        #region CopyTotal
        /// <summary>
        /// Copy (total amount for monochrome and color usage)
        /// </summary>
        public string CopyTotal
        {
            get { return m_CopyTotal; }
            // Assigning CopyTotal leaves CopyBlack, CopyFullColor, CopySingleColor and Copy2Color
            // unchanged; no total is kept in step with its parts.
            set { m_CopyTotal = value; }
        }
        #endregion


        #region CopyTotalLarge
        /// <summary>
        /// Copy (a study of the total usage amount of the custom% 2)
        /// </summary>
        public string CopyTotalLarge
        {
            get { return m_CopyTotalLarge; }
            // Setting CopyTotalLarge does not change CopyTotal, and Clone and Equals treat the two
            // as separate fields.
            set { m_CopyTotalLarge = value; }
        }
        #endregion


        #region CopyBlack
        /// <summary>
        /// Copy (monochrome use amount)
        /// </summary>
        public string CopyBlack
        {
            get { return m_CopyBlack; }
            // Setting CopyBlack to null clears it; Equals then matches it only against another
            // null CopyBlack.
            set { m_CopyBlack = value; }
        }
        #endregion


        #region CopyBlackLarge
        /// <summary>
        /// Copy (black use amount of custom% 2)
        /// </summary>
        public string CopyBlackLarge
        {
            get { return m_CopyBlackLarge; }
            set { m_CopyBlackLarge = value; }
        }
        #endregion


        #region CopyFullColor
        /// <summary>
        /// Copy (full-color usage)
        /// </summary>
        public string CopyFullColor
        {
            get { return m_CopyFullColor; }
            // The getter returns the stored reference itself, and because strings are immutable a
            // caller cannot change the field through it.
            set { m_CopyFullColor = value; }
        }
        #endregion


        #region CopyFullColorLarge
        /// <summary>
        /// Copy (full-color use amount of custom% 2)
        /// </summary>
        public string CopyFullColorLarge
        {
            get { return m_CopyFullColorLarge; }
            set { m_CopyFullColorLarge = value; }
        }
        #endregion


        #region CopySingleColor
        /// <summary>
        /// Copy (monochrome 1-color use amount)
        /// </summary>
        public string CopySingleColor
        {
            get { return m_CopySingleColor; }
            // CopySingleColor has no print or send-and-fax counterpart among the properties.
            set { m_CopySingleColor = value; }
        }
        #endregion


        #region CopySingleColorLarge
        /// <summary>
        /// Copy (monochrome 1-color use amount of custom% 2)
        /// </summary>
        public string CopySingleColorLarge
        {
            get { return m_CopySingleColorLarge; }
            set { m_CopySingleColorLarge = value; }
        }
        #endregion


        #region Copy2Color
        /// <summary>
        /// Copy (amount of the major 2-color usage)
        /// </summary>
        public string Copy2Color
        {
            get { return m_Copy2Color; }
            // A value set on Copy2Color is carried into clones by Clone and compared by Equals
            // like every other copy counter.
            set { m_Copy2Color = value; }
        }
        #endregion


        #region Copy2ColorLarge
        /// <summary>
        /// Copy (Use amount of custom% Main 2 colors) 
        /// </summary>
        public string Copy2ColorLarge
        {
            get { return m_Copy2ColorLarge; }
            set { m_Copy2ColorLarge = value; }
        }
        #endregion


        #region PrintTotal
        /// <summary>
        /// Print (total usage)
        /// </summary>
        public string PrintTotal
        {
            get { return m_PrintTotal; }
            // Like CopyTotal, assigning PrintTotal does not touch the print color fields.
            set { m_PrintTotal = value; }
        }
        #endregion


        #region PrintTotalLarge
        /// <summary>
        /// Print (use of a large amount total)
        /// </summary>
        public string PrintTotalLarge
        {
            get { return m_PrintTotalLarge; }
            set { m_PrintTotalLarge = value; }
        }
        #endregion


        #region PrintBlack
        /// <summary>
        /// Print (monochrome use amount)
        /// </summary>
        public string PrintBlack
        {
            get { return m_PrintBlack; }
            // Writing "0" and writing null to PrintBlack are different states, and Equals reports
            // them as unequal.
            set { m_PrintBlack = value; }
        }
        #endregion


        #region PrintBlackLarge
        /// <summary>
        /// Print (monochrome two study of the use amount)
        /// </summary>
        public string PrintBlackLarge
        {
            get { return m_PrintBlackLarge; }
            set { m_PrintBlackLarge = value; }
        }
        #endregion


        #region PrintFullColor
        /// <summary>
        /// Print (full-color usage)
        /// </summary>
        public string PrintFullColor
        {
            get { return m_PrintFullColor; }
            set { m_PrintFullColor = value; }
        }
        #endregion


        #region PrintFullColorLarge
        /// <summary>
        /// Print (use of a large amount full color)
        /// </summary>
        public string PrintFullColorLarge
        {
            get { return m_PrintFullColorLarge; }
            set { m_PrintFullColorLarge = value; }
        }
        #endregion


        #region Print2Color
        /// <summary>
        /// Print (amount of the major 2-color usage)
        /// </summary>
        public string Print2Color
        {
            get { return m_Print2Color; }
            // Print2Color and Copy2Color are backed by different fields, so setting one leaves the
            // other unchanged.
            set { m_Print2Color = value; }
        }
        #endregion


        #region Print2ColorLarge
        /// <summary>
        /// Print (Use amount of custom% Main 2 colors) 
        /// </summary>
        public string Print2ColorLarge
        {
            get { return m_Print2ColorLarge; }
            set { m_Print2ColorLarge = value; }
        }
        #endregion


        #region ScanFaxPrint
        /// <summary>
        /// Send & Fax Print (use of a large amount all)
        /// </summary>
        public string ScanFaxPrint
        {
            get { return m_ScanFaxPrint; }
            // ScanFaxPrint and ScanFaxPrintLarge are backed by different fields, m_ScanFaxPrint
            // and m_ScanFaxPrintLarge.
            set { m_ScanFaxPrint = value; }
        }
        #endregion


        #region ScanFaxPrintLarge
        /// <summary>
        /// Send & Fax Print (use of a large amount all)
        /// </summary>
        public string ScanFaxPrintLarge
        {
            get { return m_ScanFaxPrintLarge; }
            set { m_ScanFaxPrintLarge = value; }
        }
        #endregion


        #region ScanFaxPrintBlack
        /// <summary>
        /// Send & Fax Print (monochrome use amount)
        /// </summary>
        public string ScanFaxPrintBlack
        {
            get { return m_ScanFaxPrintBlack; }
            // ScanFaxPrintBlack is independent of PrintBlack and CopyBlack; each black counter
            // holds only what was set on it.
            set { m_ScanFaxPrintBlack = value; }
        }
        #endregion


        #region ScanFaxPrintBlackLarge
        /// <summary>
        /// Send & Fax Print (monochrome amount of 2 倍use)
        /// </summary>
        public string ScanFaxPrintBlackLarge
        {
            get { return m_ScanFaxPrintBlackLarge; }
            set { m_ScanFaxPrintBlackLarge = value; }
        }
        #endregion


        #region ScanFaxPrintFullColor
        /// <summary>
        /// Send & Fax Print (full-color usage)
        /// </summary>
        public string ScanFaxPrintFullColor
        {
            get { return m_ScanFaxPrintFullColor; }
            set { m_ScanFaxPrintFullColor = value; }
        }
        #endregion


        #region ScanFaxPrintFullColorLarge
        /// <summary>
        /// Send & Fax Print (full-color use amount of custom% 2)
        /// </summary>
        public string ScanFaxPrintFullColorLarge
        {
            get { return m_ScanFaxPrintFullColorLarge; }
            set { m_ScanFaxPrintFullColorLarge = value; }
        }
        #endregion


        #region ScanFaxScans
        /// <summary>
        /// Send & Fax Scan
        /// </summary>
        public string ScanFaxScans
        {
            get { return m_ScanFaxScans; }
            // ScanFaxScans is not tied to any print field; its value comes only from this setter
            // or from Clone.
            set { m_ScanFaxScans = value; }
        }
        #endregion


        #region ScanFaxScansLarge
        /// <summary>
        /// Send & Fax Scan (a study of custom% 2)
        /// </summary>
        public string ScanFaxScansLarge
        {
            get { return m_ScanFaxScansLarge; }
            set { m_ScanFaxScansLarge = value; }
        }
        #endregion


        #region FaxTx
        /// <summary>
        /// Done
        /// </summary>
        public string FaxTx
        {
            get { return m_FaxTx; }
            // FaxTx is independent of FaxRx; setting one leaves the other as it was.
            set { m_FaxTx = value; }
        }
        #endregion


        #region FaxRx
        /// <summary>
        /// Received
        /// </summary>
        public string FaxRx
        {
            get { return m_FaxRx; }
            set { m_FaxRx = value; }
        }
        #endregion


        #region MonochromeTotal
        /// <summary>
        /// Monochrome (total)
        /// </summary>
        public string MonochromeTotal
        {
            get { return m_MonochromeTotal; }
            // MonochromeTotal is not recomputed when the black fields change; the getter returns
            // only what was last set.
            set { m_MonochromeTotal = value; }
        }
        #endregion


        #region ColorTotal
        /// <summary>
        /// Color (total)
        /// </summary>
        public string ColorTotal
        {
            get { return m_ColorTotal; }
            // ColorTotal keeps whatever text was last assigned, whatever the full-color and
            // two-color fields hold.
            set { m_ColorTotal = value; }
        }
        #endregion


        #region Total
        /// <summary>
        /// Monochrome + Color (total)
        /// </summary>
        public string Total
        {
            get { return m_Total; }
            // Total is returned as stored and is not derived: setting MonochromeTotal "10" and
            // ColorTotal "5" leaves Total null until it is set.
            set { m_Total = value; }
        }
        #endregion

        #endregion

    }
}
