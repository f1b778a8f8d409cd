/*
 * Carries only the ID given at construction; the ID cannot be changed afterwards.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// 使用しないコントロール
    /// </summary>
    public class DisusedControl
    {
        public DisusedControl(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
    }
}
