/*
 * A staple setting with a value, a protect string and a selection item. Clone copies the two
 * strings and deep-copies the selection item, and Equals compares all three.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class Staple
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public StapleSelectionItem StapleSelectionItem { get; set; }

        public Staple Clone()
        {
            return new Staple { Value = Value, Protect = Protect, StapleSelectionItem = StapleSelectionItem?.Clone() };
        }

        /// <summary>
        /// This overload takes a Staple and does not override object.Equals, so equality through an
        /// object reference is still reference equality.
        /// </summary>
        public bool Equals(Staple obj)
        {
            return obj != null && obj.Value == Value && obj.Protect == Protect
                && (StapleSelectionItem == null ? obj.StapleSelectionItem == null : StapleSelectionItem.Equals(obj.StapleSelectionItem));
        }
    }
}
