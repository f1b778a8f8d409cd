/*
 * A message element that holds a limitation value for each device function as a string, plus two
 * nested elements, OutputLimitation and ReferenceLevel. Clone copies all eleven strings and asks
 * each nested element that is present to clone itself. Equals compares all thirteen members in
 * declaration order and stops at the first difference. For every member, two nulls count as equal,
 * one null as different, and two present values defer to that member's own Equals. The class gives
 * the string values no meaning and does not check them.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS
{
    /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Title' />
    public class FunctionLimitation
    {
        /// <summary>
        /// Each of the eleven string members holds its value exactly as given, with null meaning
        /// absent; nothing here parses or checks it.
        /// </summary>
        private string m_Print;

        private string m_PrintSend;

        private string m_Scan;

        private string m_Copy;

        private string m_Fax;

        private string m_Box;

        private string m_ScanToUsb;

        private string m_AddressManualInput;

        private string m_WebBrowser;

        private string m_MobileReception;

        private string m_UsbMemoryReading;

        /// <summary>
        /// Nested element; null means absent, and Clone keeps it null.
        /// </summary>
        private OutputLimitation m_OutputLimitation;

        /// <summary>
        /// The second nested element, handled in Clone and Equals exactly like OutputLimitation.
        /// </summary>
        private ReferenceLevel m_ReferenceLevel;

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Constructor[@name="FunctionLimitation"]/Descriptions/Description[@language="en"]/*' />
        public FunctionLimitation()
        {
            // Only the nested elements are set explicitly, though both would be null by default
            // anyway; the strings also start as null.
            this.m_OutputLimitation = null;
            this.m_ReferenceLevel = null;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Method[@name="Clone"]/GeneralDescription' />
        public FunctionLimitation Clone()
        {
            // Starts from a new instance whose members are all null, so any member left out of the
            // copy below would be null on the clone.
            FunctionLimitation theClone = new FunctionLimitation();
            // String members are assigned directly. Because .NET strings are immutable, sharing
            // the references cannot let one copy change the other.
            theClone.Print = this.m_Print;
            theClone.PrintSend = this.m_PrintSend;
            // Each line copies one member; a member added to the class must also be added here, or
            // the clone will drop it.
            theClone.Scan = this.m_Scan;
            theClone.Copy = this.m_Copy;
            theClone.Fax = this.m_Fax;
            theClone.Box = this.m_Box;
            theClone.ScanToUsb = this.m_ScanToUsb;
            theClone.AddressManualInput = this.m_AddressManualInput;
            theClone.WebBrowser = this.m_WebBrowser;
            theClone.MobileReception = this.m_MobileReception;
            theClone.UsbMemoryReading = this.m_UsbMemoryReading;
            // A nested element is cloned only when present, so the clone's OutputLimitation stays
            // null when this one's is null.
            if (this.m_OutputLimitation != null)
            {
                // The clone gets the result of OutputLimitation.Clone rather than this object's
                // reference.
                theClone.OutputLimitation = this.m_OutputLimitation.Clone();
            }
            if (this.m_ReferenceLevel != null)
            {
                // ReferenceLevel follows the same rule as OutputLimitation.
                theClone.ReferenceLevel = this.m_ReferenceLevel.Clone();
            }
            return theClone;
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Method[@name="Equals"]/GeneralDescription' />
        public bool Equals(FunctionLimitation obj)
        {
            //----- Judge object type.
            if (obj is FunctionLimitation)
            {
                //----- Judge structure member[Print].
                if (this.m_Print == null && obj.Print != null
                    || this.m_Print != null && obj.Print == null)
                {
                    // Example: if this Print is null and obj's Print is "1", the call returns
                    // here; if both are null, it goes on to PrintSend.
                    return false;
                }
                // When both are present, the comparison is ordinal and case-sensitive, so "ON" and
                // "on" differ and the result is false.
                if (this.m_Print != null && obj.Print != null && !obj.Print.Equals(this.m_Print))
                {
                    return false;
                }

                //----- Judge structure member[PrintSend].
                if (this.m_PrintSend == null && obj.PrintSend != null
                    || this.m_PrintSend != null && obj.PrintSend == null)
                {
                    // PrintSend uses the same null rule, and every later string member repeats
                    // this pair of checks.
                    return false;
                }
                if (this.m_PrintSend != null && obj.PrintSend != null && !obj.PrintSend.Equals(this.m_PrintSend))
                {
                    return false;
                }

                //----- Judge structure member[Scan].
                if (this.m_Scan == null && obj.Scan != null
                    || this.m_Scan != null && obj.Scan == null)
                {
                    // The order of checks does not change the result, only how soon a difference
                    // ends the call. If Print already differs, Scan is never looked at.
                    return false;
                }
                if (this.m_Scan != null && obj.Scan != null && !obj.Scan.Equals(this.m_Scan))
                {
                    return false;
                }

                //----- Judge structure member[Copy].
                if (this.m_Copy == null && obj.Copy != null
                    || this.m_Copy != null && obj.Copy == null)
                {
                    return false;
                }
                if (this.m_Copy != null && obj.Copy != null && !obj.Copy.Equals(this.m_Copy))
                {
                    // Whitespace counts, so "1 " and "1" are different Copy values.
                    return false;
                }

                //----- Judge structure member[Fax].
                if (this.m_Fax == null && obj.Fax != null
                    || this.m_Fax != null && obj.Fax == null)
                {
                    return false;
                }
                // Values are not read as numbers, so "1" and "01" are different Fax values.
                if (this.m_Fax != null && obj.Fax != null && !obj.Fax.Equals(this.m_Fax))
                {
                    return false;
                }

                //----- Judge structure member[Box].
                if (this.m_Box == null && obj.Box != null
                    || this.m_Box != null && obj.Box == null)
                {
                    return false;
                }
                if (this.m_Box != null && obj.Box != null && !obj.Box.Equals(this.m_Box))
                {
                    return false;
                }

                //----- Judge structure member[ScanToUsb].
                if (this.m_ScanToUsb == null && obj.ScanToUsb != null
                    || this.m_ScanToUsb != null && obj.ScanToUsb == null)
                {
                    // ScanToUsb being null on one side only ends the comparison here, even when
                    // every member before it matched.
                    return false;
                }
                if (this.m_ScanToUsb != null && obj.ScanToUsb != null && !obj.ScanToUsb.Equals(this.m_ScanToUsb))
                {
                    return false;
                }

                //----- Judge structure member[AddressManualInput].
                if (this.m_AddressManualInput == null && obj.AddressManualInput != null
                    || this.m_AddressManualInput != null && obj.AddressManualInput == null)
                {
                    // An empty string on one side and null on the other count as different, since
                    // only null means absent.
                    return false;
                }
                if (this.m_AddressManualInput != null && obj.AddressManualInput != null && !obj.AddressManualInput.Equals(this.m_AddressManualInput))
                {
                    return false;
                }

                //----- Judge structure member[WebBrowser].
                if (this.m_WebBrowser == null && obj.WebBrowser != null
                    || this.m_WebBrowser != null && obj.WebBrowser == null)
                {
                    return false;
                }
                // Equals is called on obj's value with this object's value as the argument; for
                // strings the result is the same either way round.
                if (this.m_WebBrowser != null && obj.WebBrowser != null && !obj.WebBrowser.Equals(this.m_WebBrowser))
                {
                    return false;
                }

                //----- Judge structure member[MobileReception].
                if (this.m_MobileReception == null && obj.MobileReception != null
                    || this.m_MobileReception != null && obj.MobileReception == null)
                {
                    // An empty string equals only another empty string.
                    return false;
                }
                if (this.m_MobileReception != null && obj.MobileReception != null && !obj.MobileReception.Equals(this.m_MobileReception))
                {
                    return false;
                }

                //----- Judge structure member[UsbMemoryReading].
                if (this.m_UsbMemoryReading == null && obj.UsbMemoryReading != null
                    || this.m_UsbMemoryReading != null && obj.UsbMemoryReading == null)
                {
                    return false;
                }
                if (this.m_UsbMemoryReading != null && obj.UsbMemoryReading != null && !obj.UsbMemoryReading.Equals(this.m_UsbMemoryReading))
                {
                    // Once the eleventh string member passes, only the two nested elements remain.
                    return false;
                }

                //----- Judge structure member[OutputLimitation].
                if (this.m_OutputLimitation == null && obj.OutputLimitation != null
                    || this.m_OutputLimitation != null && obj.OutputLimitation == null)
                {
                    // One OutputLimitation present and the other absent differ without calling any
                    // nested Equals.
                    return false;
                }
                // When both are present, OutputLimitation's Equals decides; it is called on obj's
                // element with this element as the argument.
                if (this.m_OutputLimitation != null && obj.OutputLimitation != null && !obj.OutputLimitation.Equals(this.m_OutputLimitation))
                {
                    return false;
                }

                //----- Judge structure member[ReferenceLevel].
                if (this.m_ReferenceLevel == null && obj.ReferenceLevel != null
                    || this.m_ReferenceLevel != null && obj.ReferenceLevel == null)
                {
                    return false;
                }
                // ReferenceLevel, the last member, is compared the same way.
                if (this.m_ReferenceLevel != null && obj.ReferenceLevel != null && !obj.ReferenceLevel.Equals(this.m_ReferenceLevel))
                {
                    return false;
                }
                // Every member matched; for example, two new FunctionLimitation objects with all
                // members null are equal.
                return true;
            }
            // Only a null argument gets here, because the is test is true for any non-null
            // FunctionLimitation. This overload is picked only when the argument's static type is
            // FunctionLimitation; a call through object uses the inherited Equals.
            return false;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="Print"]/GeneralDescription' />
        public string Print
        {
            get { return this.m_Print; }
            // Setters store the value as given, without validation or conversion.
            set { this.m_Print = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="PrintSend"]/GeneralDescription' />
        public string PrintSend
        {
            get { return this.m_PrintSend; }
            set { this.m_PrintSend = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="Scan"]/GeneralDescription' />
        public string Scan
        {
            get { return this.m_Scan; }
            set { this.m_Scan = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="Copy"]/GeneralDescription' />
        public string Copy
        {
            get { return this.m_Copy; }
            set { this.m_Copy = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="Fax"]/GeneralDescription' />
        public string Fax
        {
            get { return this.m_Fax; }
            set { this.m_Fax = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="Box"]/GeneralDescription' />
        public string Box
        {
            get { return this.m_Box; }
            set { this.m_Box = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="ScanToUsb"]/GeneralDescription' />
        public string ScanToUsb
        {
            get { return this.m_ScanToUsb; }
            set { this.m_ScanToUsb = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="AddressManualInput"]/GeneralDescription' />
        public string AddressManualInput
        {
            get { return this.m_AddressManualInput; }
            set { this.m_AddressManualInput = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="WebBrowser"]/GeneralDescription' />
        public string WebBrowser
        {
            get { return this.m_WebBrowser; }
            set { this.m_WebBrowser = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="MobileReception"]/GeneralDescription' />
        public string MobileReception
        {
            get { return this.m_MobileReception; }
            set { this.m_MobileReception = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="UsbMemoryReading"]/GeneralDescription' />
        public string UsbMemoryReading
        {
            get { return this.m_UsbMemoryReading; }
            set { this.m_UsbMemoryReading = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="OutputLimitation"]/GeneralDescription' />
        public OutputLimitation OutputLimitation
        {
            get { return this.m_OutputLimitation; }
            // The nested element is stored by reference, so later changes to the assigned object
            // show through this property until Clone is used.
            set { this.m_OutputLimitation = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_FunctionLimitationNS.xml' path='Root/Description/Class[@name="FunctionLimitation"]/Member[@name="ReferenceLevel"]/GeneralDescription' />
        public ReferenceLevel ReferenceLevel
        {
            get { return this.m_ReferenceLevel; }
            // ReferenceLevel is stored by reference in the same way as OutputLimitation.
            set { this.m_ReferenceLevel = value; }
        }
    }
}
