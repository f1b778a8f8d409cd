/*
 * Holds SpecialAddressChargeSetting items in the untyped list of CollectionBase and exposes typed
 * Add methods and a typed indexer over it. Both Add overloads return the zero-based index the list
 * assigns.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class SpecialAddressChargeSettingCollection: System.Collections.CollectionBase
    {
        public SpecialAddressChargeSettingCollection() { }

        public int Add(int id, decimal credit)
        {
            // Builds the item from id and credit before storing it; the first item added returns
            // index 0, the next 1.
            return List.Add(new SpecialAddressChargeSetting(id, credit));
        }

        public int Add(SpecialAddressChargeSetting credit)
        {
            return List.Add(credit);
        }

        public SpecialAddressChargeSetting this[int index]
        {
            get
            {
                // The stored object is cast back to SpecialAddressChargeSetting on every read; an
                // out-of-range index throws from the list.
                return ((SpecialAddressChargeSetting)List[index]);
            }
            set
            {
                List[index] = value;
            }
        }
    }
}
