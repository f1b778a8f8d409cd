/*
 * Builds and reads the panel dialog part of a response, sent as OptionalMessageData: the message
 * text, an optional icon number and a list of buttons. The base constructor fixes the screen type
 * to PanelDialog. ToResGetData writes the dialog data only when Result is true. Parse reads the
 * dialog data first and then hands the nested Result element to another Parse overload.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

    /// <summary>
    /// PanelDialogItemsResponse クラス
    /// </summary>
    public class PanelDialogItemsResponse : PanelScreenDataResponse
    {
        /// <summary> パネルダイアログメッセージテキスト </summary>
        private string m_Text;

        /// <summary> アイコン番号 </summary>
        private int m_IconNo;

        /// <summary> パネルダイアログボタンコレクション </summary>
        private PanelDialogButtonCollection m_Buttons;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PanelDialogItemsResponse()
            : base(PanelScreenDataType.PanelDialog)
        {
            // IconNo keeps its default of 0, which ToResGetData treats as no icon.
            m_Text = string.Empty;
            m_Buttons = new PanelDialogButtonCollection();
        }

        /// <summary>
        /// 本クラスの情報をResGetData型に構築を行います。
        /// </summary>
        /// <returns>本クラスの情報をセットしたResGetDataクラス</returns>
        public override ResGetData ToResGetData()
        {
            ResGetData target = base.ToResGetData();
            if (this.Result)
            {
                target.OptionalMessageData = new OptionalMessageData();
                target.OptionalMessageData.Value = this.m_Text;
                // Zero means no icon. For example, IconNo 3 is sent as Icon.No "3", while IconNo 0
                // sends no Icon element at all.
                if (this.m_IconNo != 0)
                {
                    target.OptionalMessageData.Icon = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.IconNS.Icon();
                    target.OptionalMessageData.Icon.No = this.m_IconNo.ToString();
                }

                // The button list element is created only when at least one button exists; an
                // empty collection sends no OptionalMessageList.
                if (this.m_Buttons != null && this.m_Buttons.Count > 0)
                {
                    target.OptionalMessageData.OptionalMessageList = new OptionalMessageList();
                    MessageButton buttonIF;
                    foreach (PanelDialogButton button in this.m_Buttons)
                    {
                        // A new MessageButton is made for each dialog button, and it carries only
                        // the button's ID and Name.
                        buttonIF = new MessageButton();
                        buttonIF.ID = button.ID;
                        buttonIF.Name = button.Name;
                        target.OptionalMessageData.OptionalMessageList.Add(buttonIF);
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// パラメータとして受け取ったResGetData型クラスの情報を本クラスにセット
        /// </summary>
        /// <param name="source">構築元のResGetDataオブジェクト</param>
        public override void Parse(ResGetData source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            if (source.OptionalMessageData != null)
            {
                this.m_Text = source.OptionalMessageData.Value;
                if (source.OptionalMessageData.Icon != null)
                {
                    // int.Parse throws if Icon.No is null or is not a whole number, so an Icon
                    // element that is present must carry a numeric No.
                    this.m_IconNo = int.Parse(source.OptionalMessageData.Icon.No);
                }

                if (source.OptionalMessageData.OptionalMessageList != null && source.OptionalMessageData.OptionalMessageList.MessageButton != null)
                {
                    // ArraySize is compared as text, so only the exact string "0" skips the loop;
                    // a list with any other size string is read in full.
                    if (source.OptionalMessageData.OptionalMessageList.ArraySize != "0")
                    {
                        foreach (MessageButton button in source.OptionalMessageData.OptionalMessageList.MessageButton)
                        {
                            PanelDialogButton dialogButton = new PanelDialogButton(button.ID, button.Name);
                            // Buttons are appended to the existing collection, which Parse does
                            // not clear first.
                            m_Buttons.Add(dialogButton);
                        }
                    }
                }
            }

            if (source.Result != null)
            {
                // After the dialog data, the nested Result element is handled by a separate Parse
                // overload.
                this.Parse(source.Result);
            }
        }

        /// <summary>
        /// パネルダイアログメッセージテキストを取得、もしくは設定
        /// </summary>
        public string Text
        {
            get
            {
                return m_Text;
            }

            set
            {
                m_Text = value;
            }
        }

        /// <summary>
        /// アイコン番号を取得、もしくは設定
        /// </summary>
        public int IconNo
        {
            get
            {
                return m_IconNo;
            }

            set
            {
                m_IconNo = value;
            }
        }

        /// <summary>
        /// パネルダイアログボタンコレクションを取得
        /// </summary>
        public PanelDialogButtonCollection Buttons
        {
            get
            {
                return m_Buttons;
            }
        }
    }
}
