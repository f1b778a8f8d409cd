/*
 * Builds and reads the print object list part of a response, sent as PrintObjectData with a total
 * item count, an end flag and the objects in this response. Two private ToPrintObject overloads
 * convert between the panel library's PrintObject, which callers fill, and the message's
 * PrintObject, which goes on the wire. ToResGetData writes PrintObjectData only when Result is
 * true and converts each object outward. Whenever the message has PrintObjectData, Parse clears
 * the collection and refills it with the converted entries.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

    /// <summary>
    /// PrintObjectScreenItemsResponse クラス
    /// </summary>
    public class PrintObjectScreenItemsResponse : PanelScreenDataResponse
    {
        /// <summary> 印刷オブジェクトが最後まで取れたかどうか</summary>
        private bool m_Ended;

        /// <summary> 印刷オブジェクトの総数 </summary>
        private int m_TotalLength;

        /// <summary> 印刷オブジェクトコレクション </summary>
        private PrintObjectCollection m_PrintObjects;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintObjectScreenItemsResponse()
            : base(PanelScreenDataType.PrintObject)
        {
            // The collection is created here and never replaced, so the PrintObjects getter always
            // returns this same instance.
            m_PrintObjects = new PrintObjectCollection();
            m_Ended = false;
            m_TotalLength = 0;
        }

        /// <summary>
        /// SDK利用者にとって利便性の高い印刷オブジェクト情報を <see cref="DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject"/> クラスへ変換します。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject"/> クラス</param>
        /// <returns>ExeMFPで解析がしやすいメッセージオブジェクトクラス</returns>
        private static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject ToPrintObject(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject source)
        {
            if (source == null)
            {
                // A null object in the collection stops the whole conversion with this exception;
                // it is not skipped.
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject target = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject();
            target.ID = source.ID;
            target.Name = source.Name;
            // PanelConvert.ToIcon turns the icon number into the wire Icon, and the reverse
            // direction uses PanelConvert.ToIconNo.
            target.Icon = PanelConvert.ToIcon(source.IconNo);
            // A LinkButton is always written and is built from InfoButton, so source.InfoButton
            // must not be null here.
            target.LinkButton = new IF.ResGetDataNS.LinkButton();
            target.LinkButton.ID = source.InfoButton.ID;
            target.LinkButton.Name = source.InfoButton.Name;
            return target;
        }

        /// <summary>
        /// ExeMFPで解析がしやすいメッセージオブジェクトクラスを <see cref="DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject"/> クラスへ変換します。
        /// </summary>
        /// <param name="source">ExeMFPで解析がしやすいメッセージオブジェクトクラス</param>
        /// <returns><see cref="DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject"/> クラス</returns>
        private static DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject ToPrintObject(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // The panel object is built from ID and Name with an empty third argument. The info
            // button and the icon are set only when the message has them, so missing ones keep the
            // constructor's defaults.
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject target = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject(source.ID, source.Name, string.Empty);
            if (source.LinkButton != null)
            {
                target.InfoButton = new PrintObjectInfoButton(source.LinkButton.ID, source.LinkButton.Name);
            }

            if (source.Icon != null)
            {
                target.IconNo = PanelConvert.ToIconNo(source.Icon);
            }

            return target;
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
                target.PrintObjectData = new PrintObjectData();
                // TotalItem comes from TotalLength, which is set apart from the collection, so it
                // can differ from the number of objects sent; for example, a total of 25 can be
                // sent with only 10 objects.
                target.PrintObjectData.TotalItem = this.m_TotalLength.ToString();
                target.PrintObjectData.EndFlag = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(this.m_Ended);
                // With no objects, PrintObjectData still carries TotalItem and EndFlag but has no
                // PrintObjectList element.
                if (this.m_PrintObjects != null && this.m_PrintObjects.Count > 0)
                {
                    target.PrintObjectData.PrintObjectList = new PrintObjectList();
                    foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject printObject in this.m_PrintObjects)
                    {
                        target.PrintObjectData.PrintObjectList.Add(ToPrintObject(printObject));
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

            base.Parse(source);

            if (source.PrintObjectData != null)
            {
                if (source.PrintObjectData.TotalItem != null)
                {
                    // TotalLength is left unchanged when TotalItem is missing; int.Parse throws on
                    // a value that is not numeric.
                    this.m_TotalLength = int.Parse(source.PrintObjectData.TotalItem);
                }

                // Unlike TotalItem, EndFlag is converted with no null check.
                this.m_Ended = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(source.PrintObjectData.EndFlag);
                // Clearing before the refill replaces the earlier contents, so parsing a second
                // page does not keep the first page's objects.
                this.m_PrintObjects.Clear();

                if (source.PrintObjectData.PrintObjectList != null)
                {
                    // ArraySize is compared as text; only the exact string "0" skips reading the
                    // PrintObject entries.
                    if (source.PrintObjectData.PrintObjectList.ArraySize != "0")
                    {
                        foreach (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject printObject in source.PrintObjectData.PrintObjectList.PrintObject)
                        {
                            // Each wire entry is converted back with the other ToPrintObject
                            // overload, which throws on a null entry.
                            this.m_PrintObjects.Add(ToPrintObject(printObject));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 印刷オブジェクトの総数を取得、もしくは値を設定。
        /// </summary>
        public int TotalLength
        {
            get
            {
                return m_TotalLength;
            }

            set
            {
                m_TotalLength = value;
            }
        }

        /// <summary>
        /// 末尾に達したかどうかを示す情報を取得、もしくは値を設定。
        /// </summary>
        public bool Ended
        {
            get
            {
                return m_Ended;
            }

            set
            {
                m_Ended = value;
            }
        }

        /// <summary>
        /// 印刷オブジェクトコレクションを取得。
        /// </summary>
        public PrintObjectCollection PrintObjects
        {
            get
            {
                return m_PrintObjects;
            }
        }
    }
}
