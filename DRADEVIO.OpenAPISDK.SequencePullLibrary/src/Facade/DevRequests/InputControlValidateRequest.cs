/*
 * Wraps an incoming ReqGetData message for input-control validation, copying the control ID and
 * its entered values out of the ControlValueList into fields and back again. The constructor sets
 * empty defaults before calling Parse, so a message with no ControlValueList leaves an empty ID
 * and an empty value collection. ToReqGetData rebuilds the message from the base class result and
 * then writes ControlValueList from the current fields, so a change made through ControlID reaches
 * the rebuilt message.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

    /// <summary>
    /// InputControlValidate リクエストクラス
    /// </summary>
    public class InputControlValidateRequest : CustomSettingScreenItemsRequest
    {
        /// <summary> コントロールID </summary>
        private string m_ControlID;

        /// <summary>入力コントロールの入力値コレクション </summary>
        private InputControlValueCollection m_InputControlValues;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">リクエストデータ</param>
        public InputControlValidateRequest(ReqGetData request)
            : base(request)
        {
            // The defaults must be set before Parse, because Parse leaves both fields untouched
            // when the message has no ControlValueList.
            m_ControlID = System.String.Empty;
            m_InputControlValues = new InputControlValueCollection();
            Parse(request);
        }

        /// <summary>
        /// 本クラスの情報をReqGetData型に構築を行います。
        /// </summary>
        /// <returns>本クラスの情報をセットしたReqGetDataクラス</returns>
        public override ReqGetData ToReqGetData()
        {
            ReqGetData source = base.ToReqGetData();
            // A fresh ControlValueList replaces whatever the base result carried, so the ID and
            // values come only from this object's fields.
            source.ControlValueList = new ControlValueList();
            source.ControlValueList.ID = m_ControlID;
            source.ControlValueList.ValueListList = PanelConvert.ToValueListList(m_InputControlValues);
            return source;
        }

        /// <summary>
        /// パラメータとして受け取ったReqGetData型クラスの情報を本クラスにセット
        /// </summary>
        /// <param name="source">構築元のReqGetDataオブジェクト</param>
        public override void Parse(ReqGetData source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            base.Parse(source);
            if (source.ControlValueList != null)
            {
                // The ID is copied as given, so it can become null here even though the
                // constructor starts it as an empty string.
                m_ControlID = source.ControlValueList.ID;
                if (source.ControlValueList.ValueListList != null)
                {
                    m_InputControlValues = PanelConvert.ToInputControlValueCollection(source.ControlValueList.ValueListList);
                }
                else
                {
                    m_InputControlValues = new InputControlValueCollection();
                }
            }
        }

        /// <summary>
        /// コントロールIDを取得します。
        /// </summary>
        public string ControlID
        {
            get
            {
                return m_ControlID;
            }
            set
            {
                m_ControlID = value;
            }
        }

        /// <summary>
        /// 入力コントロールの入力値を取得します。
        /// </summary>
        public InputControlValueCollection InputControlValues
        {
            get
            {
                return m_InputControlValues;
            }
        }
    }
}
