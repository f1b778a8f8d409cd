/*
 * Carries a single status string, and Clone returns an independent member-wise copy of it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.JobInformationNS
{
    public class Configuration
    {
        public string Status { get; set; }

        public Configuration Clone()
        {
            return (Configuration)MemberwiseClone();
        }
    }
}
