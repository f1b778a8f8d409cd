/*
 * Runs the pull-print round trips of PullVersionsDevice at application type 3 for the listed
 * function versions. It also checks that start-job requests keep their stamp pattern indexes when
 * converted back.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using Xunit;

namespace Backend.Tests.MessagePull
{
    // Pull print (function version 3-x.y): SequencePullLibrary picks the version's MessagePull library and converters.
    public class MessagePullVersionsTests
    {
        /// <summary>
        /// Each version is written as major.minor and split on the dot by PullVersionsDevice, so
        /// 4.13 becomes major 4, minor 13.
        /// </summary>
        [Theory]
        [InlineData("1.0")]
        [InlineData("1.1")]
        [InlineData("2.0")]
        [InlineData("2.1")]
        [InlineData("2.5")]
        [InlineData("3.5")]
        [InlineData("3.6")]
        [InlineData("4.0")]
        [InlineData("4.5")]
        [InlineData("4.6")]
        [InlineData("4.7")]
        [InlineData("4.8")]
        [InlineData("4.9")]
        [InlineData("4.10")]
        [InlineData("4.12")]
        [InlineData("4.13")]
        public void Confirm_GoesToTheDeviceThroughTheVersionsLibrary_AndTheAnswerComesBackConverted(string version)
        {
            PullVersionsDevice.ConfirmRoundTrip("3", version);
        }

        [Fact]
        public void IdleSession_IsConfirmedWithTheDeviceOnceEachInterval()
        {
            // The idle check runs at one version only, 4.13.
            PullVersionsDevice.IdleSessionConfirms("3", "4.13");
        }

        [Fact]
        public void Connect_At46_AnsweredWithoutAResultOrWithANackWithoutErrorInfo_KeepsTheApplicationsSession()
        {
            PullVersionsDevice.ConnectAnswerWithoutResultOrErrorInfo("3", "4.6");
        }

        [Fact]
        public void SendToRaw_Xps_At46_GoesToTheRawPortAsXps()
        {
            PullVersionsDevice.XpsToRawPort("3", "4.6");
        }

        [Fact]
        public void A_start_job_request_converted_back_keeps_the_stamp_indexes_it_parsed()
        {
            ReqStartJob request = new ReqStartJob();
            request.PrintObjectSetting = new PrintObjectSetting { PrintObjectType = "1" };
            request.PrintSetting = new PrintSetting { Jimon = new Jimon { JimonPatternIndex = new JimonPatternIndex() } };
            request.PrintSetting.Jimon.JimonPatternIndex.JimonPatternIndexValueList = new JimonPatternIndexValueList { Value = new[] { "2", "12" } };

            // Both request wrappers are built from the same request and converted back. The index
            // list 2, 12 must come back in order from each.
            Assert.Equal(new[] { "2", "12" }, new JobStartRequest(request).ToReqStartJob().PrintSetting.Jimon.JimonPatternIndex.JimonPatternIndexValueList.Value);
            Assert.Equal(new[] { "2", "12" }, new JobStartWithBrowserRequest(request).ToReqStartJob().PrintSetting.Jimon.JimonPatternIndex.JimonPatternIndexValueList.Value);
        }
    }
}
