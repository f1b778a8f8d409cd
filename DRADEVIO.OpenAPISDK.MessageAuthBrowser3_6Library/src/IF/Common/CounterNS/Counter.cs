/*
 * Holds a set of counter values as strings, one property per counter, grouped by name into Copy,
 * Print, ScanFax, Fax and total entries, with each Large variant kept as a separate value. Nothing
 * parses, validates or sums the values, and every property is a plain get and set over its field.
 * Clone builds an empty instance and copies every field reference. Equals walks the fields in
 * declaration order and returns false at the first difference. Two counters therefore match only
 * when every value is textually identical or null on both sides.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.CounterNS
{
    #region Counter

    /// <summary>
    /// Counter
    /// </summary>
    public class Counter
    {
        /// <summary>
        /// Member definition
        /// </summary>
        private string m_NumberOfOriginals;
        /// <summary>
        /// Every counter field is a string and starts as null, since the constructor assigns
        /// nothing. Equals treats that null as different from "" or "0".
        /// </summary>
        private string m_NumberOfPrints;
        private string m_CopyTotal;
        /// <summary>
        /// Each Large field sits beside its base field with no link between them: setting CopyTotal
        /// to "10" leaves CopyTotalLarge at whatever it held, which is null on a fresh instance.
        /// </summary>
        private string m_CopyTotalLarge;
        private string m_CopyBlack;
        private string m_CopyBlackLarge;
        private string m_CopyFullColor;
        private string m_CopyFullColorLarge;
        private string m_CopySingleColor;
        private string m_CopySingleColorLarge;
        private string m_Copy2Color;
        private string m_Copy2ColorLarge;
        /// <summary>
        /// The Print fields mirror the Copy fields, except that they have no single-color pair;
        /// each is still an independent string.
        /// </summary>
        private string m_PrintTotal;
        private string m_PrintTotalLarge;
        private string m_PrintBlack;
        private string m_PrintBlackLarge;
        private string m_PrintFullColor;
        private string m_PrintFullColorLarge;
        private string m_Print2Color;
        private string m_Print2ColorLarge;
        /// <summary>
        /// The ScanFaxPrint fields have a plain, a Black and a FullColor entry, each with a Large
        /// variant, but no 2-color entry.
        /// </summary>
        private string m_ScanFaxPrint;
        private string m_ScanFaxPrintLarge;
        private string m_ScanFaxPrintBlack;
        private string m_ScanFaxPrintBlackLarge;
        private string m_ScanFaxPrintFullColor;
        private string m_ScanFaxPrintFullColorLarge;
        private string m_ScanFaxScans;
        private string m_ScanFaxScansLarge;
        /// <summary>
        /// FaxTx and FaxRx have no Large variant, and Equals compares them just after
        /// ScanFaxScansLarge.
        /// </summary>
        private string m_FaxTx;
        private string m_FaxRx;
        /// <summary>
        /// The three totals are not computed from the other fields: a Total of "5" beside
        /// MonochromeTotal "3" and ColorTotal "4" is stored and compared exactly as given.
        /// </summary>
        private string m_MonochromeTotal;
        private string m_ColorTotal;
        private string m_Total;


        /// <summary>
        /// Counter - Constructor
        /// </summary>
        public Counter()
        {
        }


        /// <summary>
        /// Return a clone of self.
        /// </summary>
        /// <returns>This Class Object</returns>
        public Counter Clone()
        {
            // The new instance starts with every field null, and each assignment below overwrites
            // one of them. A field added to the class must also be added to this list, or it stays
            // null in every copy.
            Counter objClone = new Counter();
            // Copying through the setters stores the same string references. Because strings are
            // immutable, setting a value on either object afterwards never affects the other.
            objClone.NumberOfOriginals = this.m_NumberOfOriginals;
            objClone.NumberOfPrints = this.m_NumberOfPrints;
            objClone.CopyTotal = this.m_CopyTotal;
            objClone.CopyTotalLarge = this.m_CopyTotalLarge;
            objClone.CopyBlack = this.m_CopyBlack;
            objClone.CopyBlackLarge = this.m_CopyBlackLarge;
            objClone.CopyFullColor = this.m_CopyFullColor;
            objClone.CopyFullColorLarge = this.m_CopyFullColorLarge;
            objClone.CopySingleColor = this.m_CopySingleColor;
            objClone.CopySingleColorLarge = this.m_CopySingleColorLarge;
            objClone.Copy2Color = this.m_Copy2Color;
            objClone.Copy2ColorLarge = this.m_Copy2ColorLarge;
            objClone.PrintTotal = this.m_PrintTotal;
            objClone.PrintTotalLarge = this.m_PrintTotalLarge;
            objClone.PrintBlack = this.m_PrintBlack;
            objClone.PrintBlackLarge = this.m_PrintBlackLarge;
            objClone.PrintFullColor = this.m_PrintFullColor;
            objClone.PrintFullColorLarge = this.m_PrintFullColorLarge;
            objClone.Print2Color = this.m_Print2Color;
            // The Large values are copied on their own lines; the clone never derives one value
            // from another.
            objClone.Print2ColorLarge = this.m_Print2ColorLarge;
            objClone.ScanFaxPrint = this.m_ScanFaxPrint;
            objClone.ScanFaxPrintLarge = this.m_ScanFaxPrintLarge;
            objClone.ScanFaxPrintBlack = this.m_ScanFaxPrintBlack;
            objClone.ScanFaxPrintBlackLarge = this.m_ScanFaxPrintBlackLarge;
            objClone.ScanFaxPrintFullColor = this.m_ScanFaxPrintFullColor;
            objClone.ScanFaxPrintFullColorLarge = this.m_ScanFaxPrintFullColorLarge;
            objClone.ScanFaxScans = this.m_ScanFaxScans;
            objClone.ScanFaxScansLarge = this.m_ScanFaxScansLarge;
            objClone.FaxTx = this.m_FaxTx;
            objClone.FaxRx = this.m_FaxRx;
            objClone.MonochromeTotal = this.m_MonochromeTotal;
            objClone.ColorTotal = this.m_ColorTotal;
            // Total is the last field assigned. The clone of a fresh Counter has all fields null
            // and compares equal to its source.
            objClone.Total = this.m_Total;

            // The result equals the source under Equals, because every field holds the same
            // string, or null, on both objects.
            return objClone;
        }

        /// <summary>
        /// Member value matching check
        /// </summary>
        /// <param name="obj">Matching object</param>
        public bool Equals(Counter obj)
        {
            // Counter declares no == operator, so this is a reference test. A null argument
            // returns false even against a Counter whose fields are all null.
            if (obj == null)
            {
                return false;
            }

            // NumberOfOriginals
            if (this.m_NumberOfOriginals == null && obj.NumberOfOriginals != null)
            {
                return false;
            }
            // These two tests make null and any string different in both directions, the empty
            // string included: null against "" returns false at one of them.
            if (this.m_NumberOfOriginals != null && obj.NumberOfOriginals == null)
            {
                return false;
            }
            // The && short-circuits, so Equals is never called on a null reference. By this point
            // both sides are null, which skips the test and counts as a match, or both are set.
            if ((this.m_NumberOfOriginals != null && obj.NumberOfOriginals != null) && !(obj.NumberOfOriginals.Equals(this.m_NumberOfOriginals)))
            {
                return false;
            }
            // NumberOfPrints
            if (this.m_NumberOfPrints == null && obj.NumberOfPrints != null)
            {
                return false;
            }
            // NumberOfPrints is the second field checked, so it is reached only when
            // NumberOfOriginals matched or was null on both sides.
            if (this.m_NumberOfPrints != null && obj.NumberOfPrints == null)
            {
                return false;
            }
            // Values are compared as text, not as numbers: a NumberOfPrints of "007" against "7"
            // returns false, even though both would parse to seven.
            if ((this.m_NumberOfPrints != null && obj.NumberOfPrints != null) && !(obj.NumberOfPrints.Equals(this.m_NumberOfPrints)))
            {
                return false;
            }
            // CopyTotal
            if (this.m_CopyTotal == null && obj.CopyTotal != null)
            {
                return false;
            }
            if (this.m_CopyTotal != null && obj.CopyTotal == null)
            {
                return false;
            }
            // String.Equals here is ordinal, so the values must match character for character;
            // "12" and "12 " differ because whitespace counts.
            if ((this.m_CopyTotal != null && obj.CopyTotal != null) && !(obj.CopyTotal.Equals(this.m_CopyTotal)))
            {
                return false;
            }
            // CopyTotalLarge
            if (this.m_CopyTotalLarge == null && obj.CopyTotalLarge != null)
            {
                return false;
            }
            if (this.m_CopyTotalLarge != null && obj.CopyTotalLarge == null)
            {
                return false;
            }
            // A mismatch in a Large field alone is enough: two counters equal in CopyTotal but
            // with CopyTotalLarge "3" and "4" return false here.
            if ((this.m_CopyTotalLarge != null && obj.CopyTotalLarge != null) && !(obj.CopyTotalLarge.Equals(this.m_CopyTotalLarge)))
            {
                return false;
            }
            // CopyBlack
            if (this.m_CopyBlack == null && obj.CopyBlack != null)
            {
                return false;
            }
            if (this.m_CopyBlack != null && obj.CopyBlack == null)
            {
                return false;
            }
            // Fields are checked in declaration order and the first difference ends the call, so a
            // difference in CopyBlack is reported without looking at any later field.
            if ((this.m_CopyBlack != null && obj.CopyBlack != null) && !(obj.CopyBlack.Equals(this.m_CopyBlack)))
            {
                return false;
            }
            // CopyBlackLarge
            if (this.m_CopyBlackLarge == null && obj.CopyBlackLarge != null)
            {
                return false;
            }
            if (this.m_CopyBlackLarge != null && obj.CopyBlackLarge == null)
            {
                return false;
            }
            // Null on both sides counts as a match: two counters in which neither ever set
            // CopyBlackLarge pass this section.
            if ((this.m_CopyBlackLarge != null && obj.CopyBlackLarge != null) && !(obj.CopyBlackLarge.Equals(this.m_CopyBlackLarge)))
            {
                return false;
            }
            // CopyFullColor
            if (this.m_CopyFullColor == null && obj.CopyFullColor != null)
            {
                return false;
            }
            if (this.m_CopyFullColor != null && obj.CopyFullColor == null)
            {
                return false;
            }
            // Only identical character sequences match, so "1,000" and "1000" differ even though
            // they name the same amount.
            if ((this.m_CopyFullColor != null && obj.CopyFullColor != null) && !(obj.CopyFullColor.Equals(this.m_CopyFullColor)))
            {
                return false;
            }
            // CopyFullColorLarge
            if (this.m_CopyFullColorLarge == null && obj.CopyFullColorLarge != null)
            {
                return false;
            }
            if (this.m_CopyFullColorLarge != null && obj.CopyFullColorLarge == null)
            {
                return false;
            }
            // The argument's value is the receiver of Equals and this instance's field is passed
            // in; for strings the result is the same either way round.
            if ((this.m_CopyFullColorLarge != null && obj.CopyFullColorLarge != null) && !(obj.CopyFullColorLarge.Equals(this.m_CopyFullColorLarge)))
            {
                return false;
            }
            // CopySingleColor
            if (this.m_CopySingleColor == null && obj.CopySingleColor != null)
            {
                return false;
            }
            if (this.m_CopySingleColor != null && obj.CopySingleColor == null)
            {
                return false;
            }
            // Letter case matters whenever the values contain letters: "N/A" and "n/a" fail here.
            if ((this.m_CopySingleColor != null && obj.CopySingleColor != null) && !(obj.CopySingleColor.Equals(this.m_CopySingleColor)))
            {
                return false;
            }
            // CopySingleColorLarge
            if (this.m_CopySingleColorLarge == null && obj.CopySingleColorLarge != null)
            {
                return false;
            }
            if (this.m_CopySingleColorLarge != null && obj.CopySingleColorLarge == null)
            {
                return false;
            }
            // Reaching this section means every earlier field, from NumberOfOriginals to
            // CopySingleColor, has already matched.
            if ((this.m_CopySingleColorLarge != null && obj.CopySingleColorLarge != null) && !(obj.CopySingleColorLarge.Equals(this.m_CopySingleColorLarge)))
            {
                return false;
            }
            // Copy2Color
            if (this.m_Copy2Color == null && obj.Copy2Color != null)
            {
                return false;
            }
            if (this.m_Copy2Color != null && obj.Copy2Color == null)
            {
                return false;
            }
            // Copy2Color is compared on its own, and no rule ties it to CopyTotal: a counter with
            // CopyTotal "5" and Copy2Color "9" still matches an identical counter.
            if ((this.m_Copy2Color != null && obj.Copy2Color != null) && !(obj.Copy2Color.Equals(this.m_Copy2Color)))
            {
                return false;
            }
            // Copy2ColorLarge
            if (this.m_Copy2ColorLarge == null && obj.Copy2ColorLarge != null)
            {
                return false;
            }
            if (this.m_Copy2ColorLarge != null && obj.Copy2ColorLarge == null)
            {
                return false;
            }
            // This is the last copy field; a counter that differs only in its print, scan, fax or
            // total values gets past here.
            if ((this.m_Copy2ColorLarge != null && obj.Copy2ColorLarge != null) && !(obj.Copy2ColorLarge.Equals(this.m_Copy2ColorLarge)))
            {
                return false;
            }
            // PrintTotal
            if (this.m_PrintTotal == null && obj.PrintTotal != null)
            {
                return false;
            }
            if (this.m_PrintTotal != null && obj.PrintTotal == null)
            {
                return false;
            }
            // The print checks begin here and follow the same three steps: a one-sided null fails,
            // two nulls pass, and two set values must be equal text.
            if ((this.m_PrintTotal != null && obj.PrintTotal != null) && !(obj.PrintTotal.Equals(this.m_PrintTotal)))
            {
                return false;
            }
            // PrintTotalLarge
            if (this.m_PrintTotalLarge == null && obj.PrintTotalLarge != null)
            {
                return false;
            }
            if (this.m_PrintTotalLarge != null && obj.PrintTotalLarge == null)
            {
                return false;
            }
            // A PrintTotalLarge of "" against "0" fails this test, since an empty string and a
            // zero digit are different text.
            if ((this.m_PrintTotalLarge != null && obj.PrintTotalLarge != null) && !(obj.PrintTotalLarge.Equals(this.m_PrintTotalLarge)))
            {
                return false;
            }
            // PrintBlack
            if (this.m_PrintBlack == null && obj.PrintBlack != null)
            {
                return false;
            }
            if (this.m_PrintBlack != null && obj.PrintBlack == null)
            {
                return false;
            }
            // Leading zeros count: PrintBlack "0010" and "10" are not equal here.
            if ((this.m_PrintBlack != null && obj.PrintBlack != null) && !(obj.PrintBlack.Equals(this.m_PrintBlack)))
            {
                return false;
            }
            // PrintBlackLarge
            if (this.m_PrintBlackLarge == null && obj.PrintBlackLarge != null)
            {
                return false;
            }
            if (this.m_PrintBlackLarge != null && obj.PrintBlackLarge == null)
            {
                return false;
            }
            // Two null values pass without calling Equals, because the guard before the && is
            // false.
            if ((this.m_PrintBlackLarge != null && obj.PrintBlackLarge != null) && !(obj.PrintBlackLarge.Equals(this.m_PrintBlackLarge)))
            {
                return false;
            }
            // PrintFullColor
            if (this.m_PrintFullColor == null && obj.PrintFullColor != null)
            {
                return false;
            }
            if (this.m_PrintFullColor != null && obj.PrintFullColor == null)
            {
                return false;
            }
            // Values are compared exactly as set; nothing trims or normalizes them first, so
            // values that differ only by surrounding spaces fail.
            if ((this.m_PrintFullColor != null && obj.PrintFullColor != null) && !(obj.PrintFullColor.Equals(this.m_PrintFullColor)))
            {
                return false;
            }
            // PrintFullColorLarge
            if (this.m_PrintFullColorLarge == null && obj.PrintFullColorLarge != null)
            {
                return false;
            }
            if (this.m_PrintFullColorLarge != null && obj.PrintFullColorLarge == null)
            {
                return false;
            }
            // A field set back to null after holding a value behaves like one that was never set:
            // it matches only another null.
            if ((this.m_PrintFullColorLarge != null && obj.PrintFullColorLarge != null) && !(obj.PrintFullColorLarge.Equals(this.m_PrintFullColorLarge)))
            {
                return false;
            }
            // Print2Color
            if (this.m_Print2Color == null && obj.Print2Color != null)
            {
                return false;
            }
            if (this.m_Print2Color != null && obj.Print2Color == null)
            {
                return false;
            }
            // For strings the test is symmetric, so swapping the two counters gives the same
            // answer here and at every other field.
            if ((this.m_Print2Color != null && obj.Print2Color != null) && !(obj.Print2Color.Equals(this.m_Print2Color)))
            {
                return false;
            }
            // Print2ColorLarge
            if (this.m_Print2ColorLarge == null && obj.Print2ColorLarge != null)
            {
                return false;
            }
            if (this.m_Print2ColorLarge != null && obj.Print2ColorLarge == null)
            {
                return false;
            }
            // This is the last of the print checks; the next group has no single-color or 2-color
            // entries.
            if ((this.m_Print2ColorLarge != null && obj.Print2ColorLarge != null) && !(obj.Print2ColorLarge.Equals(this.m_Print2ColorLarge)))
            {
                return false;
            }
            // ScanFaxPrint
            if (this.m_ScanFaxPrint == null && obj.ScanFaxPrint != null)
            {
                return false;
            }
            if (this.m_ScanFaxPrint != null && obj.ScanFaxPrint == null)
            {
                return false;
            }
            // ScanFaxPrint follows the same text rule: a value of "1e3" does not match "1000".
            if ((this.m_ScanFaxPrint != null && obj.ScanFaxPrint != null) && !(obj.ScanFaxPrint.Equals(this.m_ScanFaxPrint)))
            {
                return false;
            }
            // ScanFaxPrintLarge
            if (this.m_ScanFaxPrintLarge == null && obj.ScanFaxPrintLarge != null)
            {
                return false;
            }
            if (this.m_ScanFaxPrintLarge != null && obj.ScanFaxPrintLarge == null)
            {
                return false;
            }
            // Because each check returns at once, a counter that differs in both ScanFaxPrintLarge
            // and Total gets the same false as one that differs in either alone.
            if ((this.m_ScanFaxPrintLarge != null && obj.ScanFaxPrintLarge != null) && !(obj.ScanFaxPrintLarge.Equals(this.m_ScanFaxPrintLarge)))
            {
                return false;
            }
            // ScanFaxPrintBlack
            if (this.m_ScanFaxPrintBlack == null && obj.ScanFaxPrintBlack != null)
            {
                return false;
            }
            // One side unset and the other "0" fails here, before any text is compared.
            if (this.m_ScanFaxPrintBlack != null && obj.ScanFaxPrintBlack == null)
            {
                return false;
            }
            if ((this.m_ScanFaxPrintBlack != null && obj.ScanFaxPrintBlack != null) && !(obj.ScanFaxPrintBlack.Equals(this.m_ScanFaxPrintBlack)))
            {
                return false;
            }
            // ScanFaxPrintBlackLarge
            if (this.m_ScanFaxPrintBlackLarge == null && obj.ScanFaxPrintBlackLarge != null)
            {
                return false;
            }
            if (this.m_ScanFaxPrintBlackLarge != null && obj.ScanFaxPrintBlackLarge == null)
            {
                return false;
            }
            // For two fully equal counters every one of these guarded tests is false, and control
            // falls through to the next section.
            if ((this.m_ScanFaxPrintBlackLarge != null && obj.ScanFaxPrintBlackLarge != null) && !(obj.ScanFaxPrintBlackLarge.Equals(this.m_ScanFaxPrintBlackLarge)))
            {
                return false;
            }
            // ScanFaxPrintFullColor
            if (this.m_ScanFaxPrintFullColor == null && obj.ScanFaxPrintFullColor != null)
            {
                return false;
            }
            if (this.m_ScanFaxPrintFullColor != null && obj.ScanFaxPrintFullColor == null)
            {
                return false;
            }
            // These tests read the argument through its properties and this instance through its
            // fields. Both give the same stored string, since the getters only return the fields.
            if ((this.m_ScanFaxPrintFullColor != null && obj.ScanFaxPrintFullColor != null) && !(obj.ScanFaxPrintFullColor.Equals(this.m_ScanFaxPrintFullColor)))
            {
                return false;
            }
            // ScanFaxPrintFullColorLarge
            if (this.m_ScanFaxPrintFullColorLarge == null && obj.ScanFaxPrintFullColorLarge != null)
            {
                return false;
            }
            if (this.m_ScanFaxPrintFullColorLarge != null && obj.ScanFaxPrintFullColorLarge == null)
            {
                return false;
            }
            // ScanFaxPrintFullColorLarge closes the scan-fax-print entries; ScanFaxScans and its
            // Large variant come next.
            if ((this.m_ScanFaxPrintFullColorLarge != null && obj.ScanFaxPrintFullColorLarge != null) && !(obj.ScanFaxPrintFullColorLarge.Equals(this.m_ScanFaxPrintFullColorLarge)))
            {
                return false;
            }
            // ScanFaxScans
            if (this.m_ScanFaxScans == null && obj.ScanFaxScans != null)
            {
                return false;
            }
            if (this.m_ScanFaxScans != null && obj.ScanFaxScans == null)
            {
                return false;
            }
            // Non-numeric text is compared like any other: "--" against "--" passes, since nothing
            // requires the value to be digits.
            if ((this.m_ScanFaxScans != null && obj.ScanFaxScans != null) && !(obj.ScanFaxScans.Equals(this.m_ScanFaxScans)))
            {
                return false;
            }
            // ScanFaxScansLarge
            if (this.m_ScanFaxScansLarge == null && obj.ScanFaxScansLarge != null)
            {
                return false;
            }
            if (this.m_ScanFaxScansLarge != null && obj.ScanFaxScansLarge == null)
            {
                return false;
            }
            // A value of "2" against "2.0" fails, because the text differs even though the number
            // would not.
            if ((this.m_ScanFaxScansLarge != null && obj.ScanFaxScansLarge != null) && !(obj.ScanFaxScansLarge.Equals(this.m_ScanFaxScansLarge)))
            {
                return false;
            }
            // FaxTx
            if (this.m_FaxTx == null && obj.FaxTx != null)
            {
                return false;
            }
            if (this.m_FaxTx != null && obj.FaxTx == null)
            {
                return false;
            }
            // FaxTx and FaxRx are compared independently. Counters with the two values swapped,
            // FaxTx "3" and FaxRx "4" against FaxTx "4" and FaxRx "3", fail at FaxTx.
            if ((this.m_FaxTx != null && obj.FaxTx != null) && !(obj.FaxTx.Equals(this.m_FaxTx)))
            {
                return false;
            }
            // FaxRx
            if (this.m_FaxRx == null && obj.FaxRx != null)
            {
                return false;
            }
            if (this.m_FaxRx != null && obj.FaxRx == null)
            {
                return false;
            }
            // Reached only when FaxTx matched; FaxRx has no Large variant to check after it.
            if ((this.m_FaxRx != null && obj.FaxRx != null) && !(obj.FaxRx.Equals(this.m_FaxRx)))
            {
                return false;
            }
            // MonochromeTotal
            if (this.m_MonochromeTotal == null && obj.MonochromeTotal != null)
            {
                return false;
            }
            if (this.m_MonochromeTotal != null && obj.MonochromeTotal == null)
            {
                return false;
            }
            // Totals are compared as stored, not recomputed from the fields above, so two counters
            // with equal parts but different MonochromeTotal text do not match.
            if ((this.m_MonochromeTotal != null && obj.MonochromeTotal != null) && !(obj.MonochromeTotal.Equals(this.m_MonochromeTotal)))
            {
                return false;
            }
            // ColorTotal
            if (this.m_ColorTotal == null && obj.ColorTotal != null)
            {
                return false;
            }
            if (this.m_ColorTotal != null && obj.ColorTotal == null)
            {
                return false;
            }
            // The same rule holds for ColorTotal: null on both sides passes even when every color
            // field above is set.
            if ((this.m_ColorTotal != null && obj.ColorTotal != null) && !(obj.ColorTotal.Equals(this.m_ColorTotal)))
            {
                return false;
            }
            // Total
            if (this.m_Total == null && obj.Total != null)
            {
                return false;
            }
            if (this.m_Total != null && obj.Total == null)
            {
                return false;
            }
            // Total is the final field, so a mismatch here is the last way to return false.
            if ((this.m_Total != null && obj.Total != null) && !(obj.Total.Equals(this.m_Total)))
            {
                return false;
            }

            // Reached only when all fields matched. This method overloads rather than overrides
            // Object.Equals, so a call made through an object-typed reference uses Object.Equals
            // instead.
            return true;
        }


        /// <summary>
        /// Number of originals to be scanned
        /// </summary>
        public string NumberOfOriginals
        {
            get
            {
                // Returns null until the setter has run, because the constructor leaves the field
                // at its default.
                return this.m_NumberOfOriginals;
            }
            set
            {
                // Any string is accepted, null included, with no format or range check; the stored
                // value is exactly what Clone copies and Equals compares.
                this.m_NumberOfOriginals = value;
            }
        }

        /// <summary>
        /// Number of sheets printed
        /// </summary>
        public string NumberOfPrints
        {
            get
            {
                return this.m_NumberOfPrints;
            }
            set
            {
                // Setting "" is not the same as clearing: Equals treats "" and null as different,
                // so assign null to return the field to its initial state.
                this.m_NumberOfPrints = value;
            }
        }

        /// <summary>
        /// Total Copies
        /// </summary>
        public string CopyTotal
        {
            get
            {
                return this.m_CopyTotal;
            }
            set
            {
                // Setting CopyTotal does not update CopyTotalLarge, CopyBlack or any other field.
                this.m_CopyTotal = value;
            }
        }

        /// <summary>
        /// Total large copies
        /// </summary>
        public string CopyTotalLarge
        {
            get
            {
                // Returns the stored reference, which is null until a value is assigned.
                return this.m_CopyTotalLarge;
            }
            set
            {
                this.m_CopyTotalLarge = value;
            }
        }

        /// <summary>
        /// Total black and white copies
        /// </summary>
        public string CopyBlack
        {
            get
            {
                return this.m_CopyBlack;
            }
            set
            {
                // The new reference replaces the previous one outright; nothing keeps the old
                // value or counts changes.
                this.m_CopyBlack = value;
            }
        }

        /// <summary>
        /// Black total large copies
        /// </summary>
        public string CopyBlackLarge
        {
            get
            {
                return this.m_CopyBlackLarge;
            }
            set
            {
                this.m_CopyBlackLarge = value;
            }
        }

        /// <summary>
        /// Total number of copies in full color
        /// </summary>
        public string CopyFullColor
        {
            get
            {
                return this.m_CopyFullColor;
            }
            set
            {
                this.m_CopyFullColor = value;
            }
        }

        /// <summary>
        /// Total of copies in full color Large
        /// </summary>
        public string CopyFullColorLarge
        {
            get
            {
                return this.m_CopyFullColorLarge;
            }
            set
            {
                this.m_CopyFullColorLarge = value;
            }
        }

        /// <summary>
        /// Total number of copies in single color
        /// </summary>
        public string CopySingleColor
        {
            get
            {
                return this.m_CopySingleColor;
            }
            set
            {
                this.m_CopySingleColor = value;
            }
        }

        /// <summary>
        /// Total of copies in single color Large
        /// </summary>
        public string CopySingleColorLarge
        {
            get
            {
                return this.m_CopySingleColorLarge;
            }
            set
            {
                this.m_CopySingleColorLarge = value;
            }
        }

        /// <summary>
        /// Total number of 2-color copies
        /// </summary>
        public string Copy2Color
        {
            get
            {
                return this.m_Copy2Color;
            }
            set
            {
                this.m_Copy2Color = value;
            }
        }

        /// <summary>
        /// Total 2-color copies Large
        /// </summary>
        public string Copy2ColorLarge
        {
            get
            {
                return this.m_Copy2ColorLarge;
            }
            set
            {
                this.m_Copy2ColorLarge = value;
            }
        }

        /// <summary>
        /// Total prints
        /// </summary>
        public string PrintTotal
        {
            get
            {
                return this.m_PrintTotal;
            }
            set
            {
                // No relation to the print breakdown is enforced; PrintBlack and PrintFullColor
                // keep their own values.
                this.m_PrintTotal = value;
            }
        }

        /// <summary>
        /// Total large prints
        /// </summary>
        public string PrintTotalLarge
        {
            get
            {
                return this.m_PrintTotalLarge;
            }
            set
            {
                this.m_PrintTotalLarge = value;
            }
        }

        /// <summary>
        /// Total number of black and white prints
        /// </summary>
        public string PrintBlack
        {
            get
            {
                return this.m_PrintBlack;
            }
            set
            {
                this.m_PrintBlack = value;
            }
        }

        /// <summary>
        /// Black total large prints
        /// </summary>
        public string PrintBlackLarge
        {
            get
            {
                return this.m_PrintBlackLarge;
            }
            set
            {
                this.m_PrintBlackLarge = value;
            }
        }

        /// <summary>
        /// Total number of print jobs in full color
        /// </summary>
        public string PrintFullColor
        {
            get
            {
                return this.m_PrintFullColor;
            }
            set
            {
                // A clone shares this string with its source, which is harmless because strings
                // cannot change in place; assigning here only rebinds this object's field.
                this.m_PrintFullColor = value;
            }
        }

        /// <summary>
        /// Total print jobs in full color Large
        /// </summary>
        public string PrintFullColorLarge
        {
            get
            {
                return this.m_PrintFullColorLarge;
            }
            set
            {
                this.m_PrintFullColorLarge = value;
            }
        }

        /// <summary>
        /// Total number of 2-color print jobs
        /// </summary>
        public string Print2Color
        {
            get
            {
                return this.m_Print2Color;
            }
            set
            {
                this.m_Print2Color = value;
            }
        }

        /// <summary>
        /// Total 2-color print jobs Large
        /// </summary>
        public string Print2ColorLarge
        {
            get
            {
                return this.m_Print2ColorLarge;
            }
            set
            {
                this.m_Print2ColorLarge = value;
            }
        }

        /// <summary>
        /// Total scans, faxes, and prints sent from PC
        /// </summary>
        public string ScanFaxPrint
        {
            get
            {
                return this.m_ScanFaxPrint;
            }
            set
            {
                // Values assigned after Clone affect only this instance; a clone taken earlier
                // keeps the old string.
                this.m_ScanFaxPrint = value;
            }
        }

        /// <summary>
        /// Large total scans, faxes, and prints sent from PC
        /// </summary>
        public string ScanFaxPrintLarge
        {
            get
            {
                return this.m_ScanFaxPrintLarge;
            }
            set
            {
                this.m_ScanFaxPrintLarge = value;
            }
        }

        /// <summary>
        /// Total black-and-white scans, faxes, and prints sent from PC
        /// </summary>
        public string ScanFaxPrintBlack
        {
            get
            {
                return this.m_ScanFaxPrintBlack;
            }
            set
            {
                this.m_ScanFaxPrintBlack = value;
            }
        }

        /// <summary>
        /// Large total black-and-white scans, faxes, and prints sent from PC
        /// </summary>
        public string ScanFaxPrintBlackLarge
        {
            get
            {
                return this.m_ScanFaxPrintBlackLarge;
            }
            set
            {
                this.m_ScanFaxPrintBlackLarge = value;
            }
        }

        /// <summary>
        /// Total color scans, faxes, and prints sent from PC
        /// </summary>
        public string ScanFaxPrintFullColor
        {
            get
            {
                return this.m_ScanFaxPrintFullColor;
            }
            set
            {
                this.m_ScanFaxPrintFullColor = value;
            }
        }

        /// <summary>
        /// Large total color scans, faxes, and prints sent from PC
        /// </summary>
        public string ScanFaxPrintFullColorLarge
        {
            get
            {
                return this.m_ScanFaxPrintFullColorLarge;
            }
            set
            {
                this.m_ScanFaxPrintFullColorLarge = value;
            }
        }

        /// <summary>
        /// Total number of scans
        /// </summary>
        public string ScanFaxScans
        {
            get
            {
                return this.m_ScanFaxScans;
            }
            set
            {
                // Assigning null restores the constructor's state for this field, after which it
                // matches only another unset field in Equals.
                this.m_ScanFaxScans = value;
            }
        }

        /// <summary>
        /// Total number of scans, large
        /// </summary>
        public string ScanFaxScansLarge
        {
            get
            {
                return this.m_ScanFaxScansLarge;
            }
            set
            {
                this.m_ScanFaxScansLarge = value;
            }
        }

        /// <summary>
        /// Total number of fax transmissions
        /// </summary>
        public string FaxTx
        {
            get
            {
                return this.m_FaxTx;
            }
            set
            {
                // The text is stored as given: an assignment of " 3" keeps the leading space and
                // will not match "3" in Equals.
                this.m_FaxTx = value;
            }
        }

        /// <summary>
        /// Total number of fax receptions
        /// </summary>
        public string FaxRx
        {
            get
            {
                return this.m_FaxRx;
            }
            set
            {
                this.m_FaxRx = value;
            }
        }

        /// <summary>
        /// Total number of monochrome scans, faxes, and prints
        /// </summary>
        public string MonochromeTotal
        {
            get
            {
                return this.m_MonochromeTotal;
            }
            set
            {
                // Setting this does not change Total; the two are compared independently.
                this.m_MonochromeTotal = value;
            }
        }

        /// <summary>
        /// Total number of instances of color scans, faxes, and prints
        /// </summary>
        public string ColorTotal
        {
            get
            {
                return this.m_ColorTotal;
            }
            set
            {
                this.m_ColorTotal = value;
            }
        }

        /// <summary>
        /// Total scans, faxes, and prints
        /// </summary>
        public string Total
        {
            get
            {
                return this.m_Total;
            }
            set
            {
                // Total is not recalculated when MonochromeTotal or ColorTotal change, and setting
                // it changes neither of them.
                this.m_Total = value;
            }
        }
    }

    #endregion

}
