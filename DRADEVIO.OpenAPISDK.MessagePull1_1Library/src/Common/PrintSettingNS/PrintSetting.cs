/*
 * Groups five print settings (copies, color, duplex, staple and punch) and deep-copies them. Clone
 * clones every non-null child, so changing a setting on the copy leaves the source alone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintSettingNS
{
    public class PrintSetting
    {
        public Copies Copies { get; set; }
        public Color Color { get; set; }
        public Duplex Duplex { get; set; }
        public Staple Staple { get; set; }
        public Punch Punch { get; set; }

        public PrintSetting Clone()
        {
            // If a new setting property is added, it also needs a line here. Otherwise the copy
            // and the source would share that object.
            PrintSetting ret = (PrintSetting)MemberwiseClone();
            ret.Copies = (Copies != null) ? Copies.Clone() : null;
            ret.Color = (Color != null) ? Color.Clone() : null;
            ret.Duplex = (Duplex != null) ? Duplex.Clone() : null;
            ret.Staple = (Staple != null) ? Staple.Clone() : null;
            ret.Punch = (Punch != null) ? Punch.Clone() : null;
            return ret;
        }
    }

    /// <summary>
    /// Color, Duplex, Staple and Punch share one shape, a Value string and a Protect string, and
    /// each copies itself member-wise.
    /// </summary>
    public class Color
    {
        public string Value { get; set; }
        public string Protect { get; set; }

        public Color Clone()
        {
            return (Color)MemberwiseClone();
        }
    }

    public class Duplex
    {
        public string Value { get; set; }
        public string Protect { get; set; }

        public Duplex Clone()
        {
            return (Duplex)MemberwiseClone();
        }
    }

    public class Staple
    {
        public string Value { get; set; }
        public string Protect { get; set; }

        public Staple Clone()
        {
            return (Staple)MemberwiseClone();
        }
    }

    public class Punch
    {
        public string Value { get; set; }
        public string Protect { get; set; }

        public Punch Clone()
        {
            return (Punch)MemberwiseClone();
        }
    }
}
