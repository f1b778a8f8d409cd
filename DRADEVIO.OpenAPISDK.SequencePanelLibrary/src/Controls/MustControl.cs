/*
 * Carries only the ID given at construction; the private setter keeps the ID fixed afterwards.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// 必須のコントロール
    /// </summary>
    public class MustControl
    {
        public MustControl(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
    }
}
