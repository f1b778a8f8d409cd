using System.Collections.Generic;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Typed list of PanelDialogButton with a Limit that defaults to 3.
    /// </summary>
    public class PanelDialogButtonCollection : CollectionBase
    {
        private const int SIZE_LIMIT = 3;
        private int m_Limit;

        public PanelDialogButtonCollection()
        {
            m_Limit = SIZE_LIMIT;
        }
        /// <summary>
        /// Add PanelDialogButton instance to the collection.
        /// </summary>
        /// <param name="panelDialogButton">
        /// PanelDialogButton instance.
        /// </param>
        /// <returns>
        /// Ordinal to the collection for this button.
        /// </returns>
        public int Add(
            PanelDialogButton panelDialogButton)
        {
            // Limit is not checked here, so more than Limit buttons can be added.
            return this.List.Add(panelDialogButton);
        }

        /// <summary>
        /// パネルダイアログボタンを削除します。
        /// </summary>
        /// <param name="panelDialogButton"></param>
        public void Remove(
            PanelDialogButton panelDialogButton)
        {
            this.List.Remove(panelDialogButton);
        }


        public PanelDialogButton this[int index]
        {
            get
            {
                return (PanelDialogButton)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }

        /// <summary>
        /// Gets PanelDialogButton instance of specified identifier.
        /// </summary>
        /// <param name="buttonID">
        /// Identifier for PanelDialogButton instance.
        /// </param>
        /// <returns>
        /// PanelDialogButton instance, or null if none is found.
        /// </returns>
        public PanelDialogButton this[string buttonID]
        {
            // Linear search that returns the first button whose ID matches by ordinal comparison,
            // or null; duplicate IDs hide later buttons.
            get
            {
                foreach (PanelDialogButton work in this.List)
                {
                    if (work.ID == buttonID)
                    {
                        return work;
                    }
                }

                return null;
            }
        }

        public int Limit
        {
            get
            {
                return m_Limit;
            }
            set
            {
                m_Limit = value;
            }
        }
    }
}
