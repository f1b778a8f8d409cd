/*
 * Both methods are static and share no state, so the two code tables below are the only link
 * between them. ToMediaInfo starts from an all-"0" media code and writes one or two fields for the
 * chosen paper type. ToPaperType reads a code back by comparing the full set of five fields
 * against a fixed list of combinations. Every case written by ToMediaInfo has a matching branch in
 * ToPaperType, so a listed paper type survives a round trip unchanged. To add or change a paper
 * type, edit both methods together.
 */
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
            // The fields are strings, so the default must be the text "0". ToPaperType compares
            // text, not numbers, and the text must match exactly.
            mediaInfo.Type = "0";
            // Color keeps this default in every case but Thick4DuplexSide, the only case that
            // writes it.
            mediaInfo.Color = "0";
            mediaInfo.Index = "0";
            // Only the Plain, Thick1, Thick1Pulse, Thick2, Thick3 and Thin families write Weight.
            // Every other case leaves it at "0".
            mediaInfo.Weight = "0";
            mediaInfo.Other = "0";
            // Several types share a field value and differ only by Other, e.g. Plain is Weight
            // "33" and PlainDuplexSide is Weight "33" with Other "1"; ToPaperType relies on that pairing
            // to tell them apart.
            switch (source)
            {
                // Special writes Type "1". ToPaperType also returns Special for any code it does
                // not know, so a round trip of Special still gives Special.
                case PaperType.Special:
                    mediaInfo.Type = "1";
                    break;
                // Other "1" on its own, with every other field "0", is SingleSideOnly. The same
                // flag on top of another code picks that code's DuplexSide variant.
                case PaperType.SingleSideOnly:
                    mediaInfo.Other = "1";
                    break;
                // Index is the only case that writes the Index field. No case combines Index "1"
                // with Other "1", so that pair reads back as Special.
                case PaperType.Index:
                    mediaInfo.Index = "1";
                    break;
                case PaperType.Plain:
                    mediaInfo.Weight = "33";
                    break;
                case PaperType.PlainDuplexSide:
                    mediaInfo.Weight = "33";
                    mediaInfo.Other = "1";
                    break;
                // The Weight codes do not follow the order of the names. For example, Thick1 is
                // "42" but Thick2 is "35", so copy each value exactly as it stands.
                case PaperType.Thick1:
                    mediaInfo.Weight = "42";
                    break;
                case PaperType.Thick1DuplexSide:
                    mediaInfo.Weight = "42";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.Thick1Pulse:
                    mediaInfo.Weight = "34";
                    break;
                case PaperType.Thick1PulseDuplexSide:
                    mediaInfo.Weight = "34";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.Thick2:
                    mediaInfo.Weight = "35";
                    break;
                case PaperType.Thick2DuplexSide:
                    mediaInfo.Weight = "35";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.Thick3:
                    mediaInfo.Weight = "36";
                    break;
                case PaperType.Thick3DuplexSide:
                    mediaInfo.Weight = "36";
                    mediaInfo.Other = "1";
                    break;
                // Thin has no DuplexSide case. A code with Weight "17" and Other "1" therefore
                // matches no branch and reads back as Special.
                case PaperType.Thin:
                    mediaInfo.Weight = "17";
                    break;
                // This is the only case that writes Color. Unlike the other DuplexSide values it
                // leaves Other at "0", and ToPaperType finds it by Color "15" alone. Both methods
                // must keep this pairing.
                case PaperType.Thick4DuplexSide:
                    mediaInfo.Color = "15";
                    break;
                case PaperType.Recycled:
                    mediaInfo.Type = "65";
                    break;
                // Letterhead writes "17" to Type, while Thin writes "17" to Weight. Only the field
                // that holds the value tells the two apart.
                case PaperType.Letterhead:
                    mediaInfo.Type = "17";
                    break;
                case PaperType.Lable:
                    mediaInfo.Type = "24";
                    break;
                case PaperType.Thick4:
                    mediaInfo.Type = "70";
                    break;
                case PaperType.Fine:
                    mediaInfo.Type = "177";
                    break;
                case PaperType.Transparency:
                    mediaInfo.Type = "40";
                    break;
                // User1 to User6 use Type "113" to "118", and User1DuplexSide to User6DuplexSide
                // reuse those same codes with Other "1", so Other must stay in step with
                // ToPaperType.
                case PaperType.User1:
                    mediaInfo.Type = "113";
                    break;
                case PaperType.User2:
                    mediaInfo.Type = "114";
                    break;
                case PaperType.User3:
                    mediaInfo.Type = "115";
                    break;
                case PaperType.User4:
                    mediaInfo.Type = "116";
                    break;
                case PaperType.User5:
                    mediaInfo.Type = "117";
                    break;
                case PaperType.User6:
                    mediaInfo.Type = "118";
                    break;
                case PaperType.Colored:
                    mediaInfo.Type = "69";
                    break;
                case PaperType.Tracing:
                    mediaInfo.Type = "184";
                    break;
                case PaperType.Envelope:
                    mediaInfo.Type = "162";
                    break;
                // The six DuplexSide user cases repeat the Type codes of User1 to User6 and add
                // Other "1". Changing a user Type here means changing it in the plain user case
                // and in both ToPaperType branches as well.
                case PaperType.User1DuplexSide:
                    mediaInfo.Type = "113";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.User2DuplexSide:
                    mediaInfo.Type = "114";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.User3DuplexSide:
                    mediaInfo.Type = "115";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.User4DuplexSide:
                    mediaInfo.Type = "116";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.User5DuplexSide:
                    mediaInfo.Type = "117";
                    mediaInfo.Other = "1";
                    break;
                case PaperType.User6DuplexSide:
                    mediaInfo.Type = "118";
                    mediaInfo.Other = "1";
                    break;
                // An unlisted value leaves every field at "0", which ToPaperType maps back to
                // Special, not to the value passed in.
                default:
                    break;
            }
            // A new MediaInfo is built on each call, so a caller can change the result without
            // touching any other caller's object.
            return mediaInfo;
        }

        /// <summary>
        /// SDK I/Fインターフェースの用紙種類から、SDK Facadeの用紙種類へコンバートします。
        /// </summary>
        /// <param name="source">SDK I/Fインターフェースの用紙種類。</param>
        /// <returns>コンバートした、SDK Facadeの用紙種類。</returns>
        public static PaperType ToPaperType(MediaInfo source)
        {
            // A null source throws; any other combination not listed below falls through to Special.
            if (source == null)
            {
                // This is the library's own argument-null exception, not
                // System.ArgumentNullException, so callers that catch by type must use this class.
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each branch compares all five fields exactly as strings, so "033" or a null field
            // matches nothing and gives Special.
            if (source.Type == "1" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                // Each branch tests the whole five-field set, so at most one branch can match a
                // given code. The order of the branches does not change the result.
                return PaperType.Special;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.SingleSideOnly;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "1" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Index;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "33" && source.Other == "0")
            {
                // For example, Type "0", Color "0", Index "0", Weight "33" and Other "0" stop
                // here. The same set with Other "1" goes on to PlainDuplexSide.
                return PaperType.Plain;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "33" && source.Other == "1")
            {
                return PaperType.PlainDuplexSide;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "42" && source.Other == "0")
            {
                return PaperType.Thick1;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "42" && source.Other == "1")
            {
                return PaperType.Thick1DuplexSide;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "34" && source.Other == "0")
            {
                return PaperType.Thick1Pulse;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "34" && source.Other == "1")
            {
                return PaperType.Thick1PulseDuplexSide;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "35" && source.Other == "0")
            {
                return PaperType.Thick2;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "35" && source.Other == "1")
            {
                return PaperType.Thick2DuplexSide;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "36" && source.Other == "0")
            {
                return PaperType.Thick3;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "36" && source.Other == "1")
            {
                return PaperType.Thick3DuplexSide;
            }
            else if (source.Type == "0" && source.Color == "15" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                // Color "15" with any other field non-zero matches nothing, so it falls to the
                // Special fallback.
                return PaperType.Thick4DuplexSide;
            }
            else if (source.Type == "0" && source.Color == "0" && source.Index == "0" && source.Weight == "17" && source.Other == "0")
            {
                // This branch comes after Thick4DuplexSide, which has no effect because each
                // branch needs an exact match of all five fields.
                return PaperType.Thin;
            }
            else if (source.Type == "65" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Recycled;
            }
            else if (source.Type == "17" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                // Type "17" is tested with Weight "0", so a code carrying "17" in both Type and
                // Weight is neither Letterhead nor Thin and reads back as Special.
                return PaperType.Letterhead;
            }
            else if (source.Type == "24" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Lable;
            }
            else if (source.Type == "70" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Thick4;
            }
            else if (source.Type == "177" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Fine;
            }
            else if (source.Type == "40" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Transparency;
            }
            else if (source.Type == "113" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                // User1 and User1DuplexSide differ only in Other, "0" here and "1" further down.
                // Any other Other value, such as "2", falls to Special.
                return PaperType.User1;
            }
            else if (source.Type == "114" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.User2;
            }
            else if (source.Type == "115" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.User3;
            }
            else if (source.Type == "116" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.User4;
            }
            else if (source.Type == "117" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.User5;
            }
            else if (source.Type == "118" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.User6;
            }
            else if (source.Type == "69" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Colored;
            }
            else if (source.Type == "184" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                return PaperType.Tracing;
            }
            else if (source.Type == "162" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "0")
            {
                // Envelope is the last single-field Type code. The remaining branches all need
                // Other "1" on top of a user Type.
                return PaperType.Envelope;
            }
            else if (source.Type == "113" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.User1DuplexSide;
            }
            else if (source.Type == "114" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.User2DuplexSide;
            }
            else if (source.Type == "115" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.User3DuplexSide;
            }
            else if (source.Type == "116" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.User4DuplexSide;
            }
            else if (source.Type == "117" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                return PaperType.User5DuplexSide;
            }
            else if (source.Type == "118" && source.Color == "0" && source.Index == "0" && source.Weight == "0" && source.Other == "1")
            {
                // Nothing follows the last branch, so a code such as Type "113" with Weight "33"
                // matches no branch and returns Special.
                return PaperType.User6DuplexSide;
            }
            // Special is also the fallback, so Special and an unknown code cannot be told apart from the
            // return value.
            return PaperType.Special;
        }
    }
}
