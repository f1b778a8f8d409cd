/*
 * A typed CollectionBase of GeneralDocumentChargeSetting entries whose indexer finds an entry by
 * its ID, not by its position.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class GeneralDocumentChargeSettingCollection : CollectionBase
    {
        /// <summary>
        /// GeneralDocumentChargeSettingCollectionを初期化します。
        /// </summary>
        public GeneralDocumentChargeSettingCollection()
        {
        }

        public int Add(GeneralDocumentChargeSetting documentAccount)
        {
            return this.List.Add(documentAccount);
        }

        /// <summary>
        /// Scans the entries in the order they were added: with duplicate IDs the first one added
        /// wins, and an unknown ID returns null instead of throwing.
        /// </summary>
        public GeneralDocumentChargeSetting this[int documentSizeID]
        {
            get
            {
                foreach (GeneralDocumentChargeSetting setting in List)
                {
                    if (setting.ID == documentSizeID)
                    {
                        return setting;
                    }
                }
                return null;
            }
        }
    }
}
