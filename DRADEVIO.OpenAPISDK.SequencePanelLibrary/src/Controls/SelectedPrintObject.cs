/*
 * Creates list controls for selected print objects, filling in "PrintObject" as the ID or name
 * when the caller leaves it out.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// SelectedPrintObject class.
    /// </summary>
    public class SelectedPrintObject : ListControl
    {
        public SelectedPrintObject()
            : this("PrintObject", "PrintObject")
        { }

        public SelectedPrintObject(string id, string name)
            : base(id, name)
        { }

        /// <summary>
        /// Only the ID is taken here, and the name stays "PrintObject".
        /// </summary>
        public SelectedPrintObject(string id)
            : base(id, "PrintObject")
        { }
    }
}
