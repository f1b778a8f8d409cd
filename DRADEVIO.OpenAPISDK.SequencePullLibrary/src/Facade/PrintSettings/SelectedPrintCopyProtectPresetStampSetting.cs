/*
 * Converts a copy-protect stamp choice between a JimonPatternIndex list of index strings and two
 * properties: one preset stamp value and an array of other indexes. Parse reads the list, and
 * ToJimonPatternIndex writes it back with the preset first. A round trip keeps the values but can
 * change their order, and if several indexes fall in 1 to 8, only the last is kept.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// コピープロテクトの定型スタンプ選択です。1～8は定型スタンプ、それ以外は利用者登録スタンプの番号です。
    /// </summary>
    public class SelectedPrintCopyProtectPresetStampSetting
    {
        public SelectedPrintCopyProtectPresetStampSetting()
        {
            // Starting as Undefined means ToJimonPatternIndex writes no preset entry until a value
            // is set or parsed.
            Value = PrintCopyProtectPresetStampType.Undefined;
        }

        /// <summary>
        /// Value is assigned only when an index in 1 to 8 is found, so otherwise it keeps its
        /// earlier value, while UserRegisteredStampIndex is always replaced.
        /// </summary>
        public void Parse(IF.Common.PrintSettingNS.JimonPatternIndex source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            List<int> users = new List<int>();
            if (source.JimonPatternIndexValueList != null && source.JimonPatternIndexValueList.Value != null)
            {
                foreach (string val in source.JimonPatternIndexValueList.Value)
                {
                    if (val == null)
                    {
                        continue;
                    }
                    // Non-numeric or out-of-range text makes int.Parse throw. For example, "3"
                    // becomes Value 3, while "12" or "0" goes to the user list.
                    int index = int.Parse(val);
                    if (index >= 1 && index <= 8)
                    {
                        Value = (PrintCopyProtectPresetStampType)index;
                    }
                    else
                    {
                        users.Add(index);
                    }
                }
            }
            // An empty list is stored as null, not as an empty array, and ToJimonPatternIndex
            // skips a null list.
            UserRegisteredStampIndex = (users.Count > 0) ? users.ToArray() : null;
        }

        public IF.Common.PrintSettingNS.JimonPatternIndex ToJimonPatternIndex()
        {
            // The preset stamp index comes first and the user-registered indexes follow, as Parse
            // reads them.
            IF.Common.PrintSettingNS.JimonPatternIndex ret = new IF.Common.PrintSettingNS.JimonPatternIndex();
            ret.JimonPatternIndexValueList = new IF.Common.PrintSettingNS.JimonPatternIndexValueList();
            if (Value != PrintCopyProtectPresetStampType.Undefined)
            {
                ret.JimonPatternIndexValueList.Add(((int)Value).ToString());
            }
            if (UserRegisteredStampIndex != null)
            {
                foreach (int index in UserRegisteredStampIndex)
                {
                    ret.JimonPatternIndexValueList.Add(index.ToString());
                }
            }
            return ret;
        }

        public PrintCopyProtectPresetStampType Value { get; set; }

        public int[] UserRegisteredStampIndex { get; set; }
    }
}
