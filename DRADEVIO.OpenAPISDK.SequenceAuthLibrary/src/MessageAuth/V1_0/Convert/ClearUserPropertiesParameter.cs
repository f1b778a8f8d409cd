/*
 * Converts a clear-user-properties request between the message library's form and the SDK's form,
 * in both directions. The constructor builds one name table and keeps it in a field, so both
 * conversion methods read the same rows. Each method creates an empty object of the target type
 * and a CopyValue, then passes the table, the input and that object to CopyTo before returning the
 * object. The two directions differ only in their types and in the first argument to CopyTo: false
 * when producing the SDK object, true when producing the message object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{

    using ContainerAppReqExtClearUserProperties = DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties;
    using ContainerReqClearUserProperties = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties;

    /// <summary>
    /// ClearUserProperties
    /// </summary>
    internal class ClearUserPropertiesParameter
    {
        /// <summary>
        /// ClearUserPropertiesパラメータ格納配列
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// ClearUserPropertiesパラメータデフォルトコンストラクタ
        /// </summary>
        public ClearUserPropertiesParameter()
        {
            // 共通ライブラリのIFとバージョン情報のIFで名称が異なるプロパティが存在する場合に使用
            var ReqParameterTable = new string[,]     {   { "AppReqExtClearUserProperties.User", "ReqClearUserProperties.User" }
                                                          , { "AppReqExtClearUserProperties.ClearAllProperties", "ReqClearUserProperties.ClearAllProperties" }
                                                          , { "AppReqExtClearUserProperties.BoxProcessing", "ReqClearUserProperties.BoxProcessing" } };
            // The local variable shares the field's name and hides it, so "this." is what stores
            // the table; written without it, the assignment would be the local to itself and both
            // methods would read a null field.
            this.ReqParameterTable = ReqParameterTable;

        }

        /// <summary>
        /// AppReqExtClearUserProperties要求からSDKIFへの変換メソッド
        /// </summary>
        /// <param name="input">AppReqExtClearUserPropertiesのパラメータ</param>
        /// <returns>パラメータ</returns>
        public ContainerReqClearUserProperties ToReqSdkIF(ContainerAppReqExtClearUserProperties input)
        {
            var output = new ContainerReqClearUserProperties();

            var copy = new CopyValue();
            // False is passed here, where the SDK object is produced; ToReqMessage passes true
            // with the same table.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }


        /// <summary>
        /// SDKIFからAppReqExtClearUserProperties要求送信への変換メソッド
        /// </summary>
        /// <param name="input">SDKのリクエストパラメータ</param>
        /// <returns>パラメータ</returns>
        public ContainerAppReqExtClearUserProperties ToReqMessage(ContainerReqClearUserProperties input)
        {

            var output = new ContainerAppReqExtClearUserProperties();

            var copy = new CopyValue();
            // The same three rows (User, ClearAllProperties, BoxProcessing) are used as in
            // ToReqSdkIF, with the flag set to true for this direction.
            copy.CopyTo(true, ReqParameterTable, input, output);

            return output;

        }
    }
}
