/*
 * Maps a print-setting message object to editable settings and back. Parse keeps the source object
 * and feeds Copies and the five Jimon sub-objects to the matching setting objects. ToPrintSetting
 * starts from Clone() of that kept object, or from a new one when nothing was parsed, and then
 * overwrites those six parts. Every other part of the message is therefore taken from what was
 * parsed.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// 装置の印刷設定画面に出す設定です。部数とコピープロテクトの詳細を項目で扱い、残りは装置から受けた値のまま返します。
    /// </summary>
    public class PrintSetting
    {
        /// <summary>
        /// Set only by Parse. ToPrintSetting uses it as the starting point for its result.
        /// </summary>
        private IFCommon.PrintSettingNS.PrintSetting m_BaseObject;

        /// <summary>
        /// Every setting object is created here because Parse and ToPrintSetting call into all six
        /// without null checks. Assigning null to one of these properties makes those calls throw.
        /// </summary>
        public PrintSetting()
        {
            Copies = new PrintCopiesSetting();
            CopyProtectBackground = new PrintCopyProtectBackgroundSetting();
            CopyProtectColor = new PrintCopyProtectColorSetting();
            CopyProtectComposition = new PrintCopyProtectCompositionSetting();
            CopyProtectContrast = new PrintCopyProtectContrastSetting();
            CopyProtectDensity = new PrintCopyProtectDensitySetting();
        }

        public void Parse(IFCommon.PrintSettingNS.PrintSetting source)
        {
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }
            m_BaseObject = source;
            // A part absent from the source is not parsed, so that setting keeps its constructor
            // defaults or the values from an earlier Parse.
            if (source.Copies != null) { Copies.Parse(source.Copies); }
            if (source.Jimon != null)
            {
                if (source.Jimon.JimonBackground != null) { CopyProtectBackground.Parse(source.Jimon.JimonBackground); }
                if (source.Jimon.JimonColor != null) { CopyProtectColor.Parse(source.Jimon.JimonColor); }
                if (source.Jimon.JimonComposition != null) { CopyProtectComposition.Parse(source.Jimon.JimonComposition); }
                if (source.Jimon.JimonContrast != null) { CopyProtectContrast.Parse(source.Jimon.JimonContrast); }
                if (source.Jimon.JimonDensity != null) { CopyProtectDensity.Parse(source.Jimon.JimonDensity); }
            }
        }

        public IFCommon.PrintSettingNS.PrintSetting ToPrintSetting()
        {
            IFCommon.PrintSettingNS.PrintSetting ret = (m_BaseObject != null) ? m_BaseObject.Clone() : new IFCommon.PrintSettingNS.PrintSetting();
            ret.Copies = Copies.ToCopies();
            // Jimon is created when it is missing, so all five copy-protect parts are always
            // written, even if the parsed source had none.
            if (ret.Jimon == null) { ret.Jimon = new IFCommon.PrintSettingNS.Jimon(); }
            ret.Jimon.JimonBackground = CopyProtectBackground.ToJimonBackground();
            ret.Jimon.JimonColor = CopyProtectColor.ToJimonColor();
            ret.Jimon.JimonComposition = CopyProtectComposition.ToJimonComposition();
            ret.Jimon.JimonContrast = CopyProtectContrast.ToJimonContrast();
            ret.Jimon.JimonDensity = CopyProtectDensity.ToJimonDensity();
            return ret;
        }

        public PrintCopiesSetting Copies { get; set; }
        public PrintCopyProtectBackgroundSetting CopyProtectBackground { get; set; }
        public PrintCopyProtectColorSetting CopyProtectColor { get; set; }
        public PrintCopyProtectCompositionSetting CopyProtectComposition { get; set; }
        public PrintCopyProtectContrastSetting CopyProtectContrast { get; set; }
        public PrintCopyProtectDensitySetting CopyProtectDensity { get; set; }
    }
}
