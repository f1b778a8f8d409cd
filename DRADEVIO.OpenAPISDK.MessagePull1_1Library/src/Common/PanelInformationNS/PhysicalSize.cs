/*
 * Pairs X and Y size values, both kept as strings. Clone copies them through MemberwiseClone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS
{
    public class PhysicalSize
    {
        public string X { get; set; }
        public string Y { get; set; }

        public PhysicalSize Clone()
        {
            return (PhysicalSize)MemberwiseClone();
        }
    }
}
