/*
 * Runs PullVersionsDevice.ConfirmRoundTrip with application type "9", the same round trip the
 * MessagePull tests run with "3".
 */
using Backend.Tests.MessagePull;
using Xunit;

namespace Backend.Tests.MessagePullBrowser
{
    // Browser pull print (function version 9-x.y): SequencePullLibrary picks the version's MessagePullBrowser library and converters.
    public class MessagePullBrowserVersionsTests
    {
        /// <summary>
        /// One run per listed version: each "x.y" becomes Major x and Minor y, and the device must
        /// see exactly "9-x.y".
        /// </summary>
        [Theory]
        [InlineData("1.0")]
        [InlineData("1.1")]
        [InlineData("1.5")]
        [InlineData("3.5")]
        [InlineData("3.6")]
        [InlineData("4.0")]
        [InlineData("4.1")]
        [InlineData("4.5")]
        [InlineData("4.8")]
        [InlineData("4.9")]
        [InlineData("4.10")]
        [InlineData("4.12")]
        [InlineData("4.13")]
        public void Confirm_GoesToTheDeviceThroughTheVersionsLibrary_AndTheAnswerComesBackConverted(string version)
        {
            PullVersionsDevice.ConfirmRoundTrip("9", version);
        }
    }
}
