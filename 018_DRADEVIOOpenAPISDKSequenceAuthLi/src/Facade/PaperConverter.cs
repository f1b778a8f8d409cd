using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// Converts between the facade paper type and the five string fields of a device media code, in
    /// both directions.
    /// </summary>
    class PaperConverter
    {
        /// <summary>
        /// SDK Facadeの用紙種類から、SDK I/Fインターフェースの用紙種類へコンバートします。
        /// </summary>
        /// <param name="source">SDK Facadeの用紙種類。</param>
        /// <returns>コンバートした、SDK I/Fインターフェースの用紙種類。</returns>
        public static MediaInfo ToMediaInfo(PaperType source)
        {
            // Every field starts at "0" and each case overrides only one or two of them, so the
            // result always has all five fields set.
            MediaInfo mediaInfo = new MediaInfo();
            mediaInfo.Type = "0";
            mediaInfo.Color = "0";
            mediaInfo.Index = "0";
            mediaInfo.Weight = "0";
            mediaInfo.Other = "0";
            // Several types share a field value and differ only by Other, e.g. Normal1 is Weight
            // "33" and Normal2 is Weight "33" with Other "1"; ToPaperType relies on that pairing
            // to tell them apart.
            switch (source)
            {
                case PaperType.None:
                    mediaInfo.Type = "1";
                    break;
                case PaperType.OHP:
                    mediaInfo.Other = "1";
                    break;
                case PaperType.Tracing:
                    mediaInfo.Index = "1";
                    break;
                case PaperType.Normal1:
                    mediaInfo.Weight = "33";
                    break;
                case PaperType.Normal2:
                    mediaInfo.Weight = "33";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.ThickLow:
                    mediaInfo.Weight = "42";
                    break;
                case PaperType.Thick:
                    mediaInfo.Weight = "42";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.ThickExtra:
                    mediaInfo.Weight = "34";
                    break;
                case PaperType.ThickLable:
                    mediaInfo.Weight = "34";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.ThickUltra:
                    mediaInfo.Weight = "35";
                    break;
                case PaperType.ThickUltra2:
                    mediaInfo.Weight = "35";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.ThickPostCard:
                    mediaInfo.Weight = "36";
                    break;
                case PaperType.ThickPostCard2:
                    mediaInfo.Weight = "36";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.Thin:
                    mediaInfo.Weight = "17";
                    break;
                case PaperType.Color:
                    mediaInfo.Color = "15";
                    break;
                case PaperType.Recycle:
                    mediaInfo.Type = "65";
                    break;
                case PaperType.Bond:
                    mediaInfo.Type = "17";
                    break;
                case PaperType.Label:
                    mediaInfo.Type = "24";
                    break;
                case PaperType.Glossy:
                    mediaInfo.Type = "70";
                    break;
                case PaperType.HighQuality:
                    mediaInfo.Type = "177";
                    break;
                case PaperType.Transparency:
                    mediaInfo.Type = "40";
                    break;
                // Custom1 to Custom6 use Type "113" to "118", and the A4V/A3V/B4V OHP and Thick
                // types reuse those same codes with Other "1", so Other must stay in step with
                // ToPaperType.
                case PaperType.Custom1:
                    mediaInfo.Type = "113";
                    break;
                case PaperType.Custom2:
                    mediaInfo.Type = "114";
                    break;
                case PaperType.Custom3:
                    mediaInfo.Type = "115";
                    break;
                case PaperType.Custom4:
                    mediaInfo.Type = "116";
                    break;
                case PaperType.Custom5:
                    mediaInfo.Type = "117";
                    break;
                case PaperType.Custom6:
                    mediaInfo.Type = "118";
                    break;
                case PaperType.ColorPaper:
                    mediaInfo.Type = "69";
                    break;
                case PaperType.Translucent:
                    mediaInfo.Type = "184";
                    break;
                case PaperType.Envelope:
                    mediaInfo.Type = "162";
                    break;
                case PaperType.A4V_OHP:
                    mediaInfo.Type = "113";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.A3V_OHP:
                    mediaInfo.Type = "114";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.B4V_OHP:
                    mediaInfo.Type = "115";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.A4V_Thick:
                    mediaInfo.Type = "116";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.A3V_Thick:
                    mediaInfo.Type = "117";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.B4V_Thick:
                    mediaInfo.Type = "118";
                    mediaInfo.Other = "1";
                    break;
                // An unlisted value leaves every field at "0", which ToPaperType maps back to
                // None, not to the value passed in.
                default:
                    break;
            }
            return mediaInfo;
        }

        /// <summary>
        /// SDK I/Fインターフェースの用紙種類から、SDK Facadeの用紙種類へコンバートします。
        /// </summary>
        /// <param name="source">SDK I/Fインターフェースの用紙種類。</param>
        /// <returns>コンバートした、SDK Facadeの用紙種類。</returns>
        public static PaperType ToPaperType(MediaInfo source)
        {
            // A null source throws; any other combination not listed below falls through to None.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each branch compares all five fields exactly as strings, so "033" or a null field
            // matches nothing and gives None.
            if (source.Type == "1" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.None;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.OHP;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "1" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Tracing;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "33" && source.Other == "0")
            {
                return PaperType.Normal1;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "33" && source.Other == "1")
            {
                return PaperType.Normal2;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "42" && source.Other == "0")
            {
                return PaperType.ThickLow;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "42" && source.Other == "1")
            {
                return PaperType.Thick;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "34" && source.Other == "0")
            {
                return PaperType.ThickExtra;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "34" && source.Other == "1")
            {
                return PaperType.ThickLable;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "35" && source.Other == "0")
            {
                return PaperType.ThickUltra;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "35" && source.Other == "1")
            {
                return PaperType.ThickUltra2;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "36" && source.Other == "0")
            {
                return PaperType.ThickPostCard;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "36" && source.Other == "1")
            {
                return PaperType.ThickPostCard2;
            }
            else if (source.Type == "0" && source.Color == "15" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Color;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "17" && source.Other == "0")
            {
                return PaperType.Thin;
            }
            else if (source.Type == "65" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Recycle;
            }
            else if (source.Type == "17" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Bond;
            }
            else if (source.Type == "24" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Label;
            }
            else if (source.Type == "70" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Glossy;
            }
            else if (source.Type == "177" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.HighQuality;
            }
            else if (source.Type == "40" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Transparency;
            }
            else if (source.Type == "113" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Custom1;
            }
            else if (source.Type == "114" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Custom2;
            }
            else if (source.Type == "115" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Custom3;
            }
            else if (source.Type == "116" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Custom4;
            }
            else if (source.Type == "117" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Custom5;
            }
            else if (source.Type == "118" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Custom6;
            }
            else if (source.Type == "69" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.ColorPaper;
            }
            else if (source.Type == "184" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Translucent;
            }
            else if (source.Type == "162" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Envelope;
            }
            else if (source.Type == "113" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.A4V_OHP;
            }
            else if (source.Type == "114" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.A3V_OHP;
            }
            else if (source.Type == "115" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.B4V_OHP;
            }
            else if (source.Type == "116" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.A4V_Thick;
            }
            else if (source.Type == "117" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.A3V_Thick;
            }
            else if (source.Type == "118" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.B4V_Thick;
            }
            // None is also the fallback, so None and an unknown code cannot be told apart from the
            // return value.
            return PaperType.None;
        }
    }
}
