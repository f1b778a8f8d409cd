/*
 * Holds the ID of one control listed by MustControlList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// MustUsedControl
    /// </summary>
    public class MustUsedControl
    {
        public string ID { get; set; }
    }
}
