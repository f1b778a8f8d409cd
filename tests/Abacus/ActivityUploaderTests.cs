/*
 * Each test gets its own instance, so the constructor starts an ActivityService on a free loopback
 * port and Dispose stops it. The tests then send an ActivityList at that port through
 * ActivityUploader.Upload. They check three things in the result: the overall Status, the (ID,
 * reply) pairs in Results, and ErrorMsg.
 */
using System;
using System.Collections;
using AbacusMFPCommonLib;
using AbacusWebService;
using Xunit;

namespace Backend.Tests.Abacus
{
    public class ActivityUploaderTests : IDisposable
    {
        readonly int _port = AbacusTestEnv.FreePort();
        readonly ActivityService _service;

        public ActivityUploaderTests()
        {
            _service = new ActivityService("127.0.0.1", _port);
            _service.Start();
        }

        public void Dispose()
        {
            _service.Stop();
        }

        /// <summary>
        /// Every ID becomes a two-page copy activity by the same user. The list's Name and Port are
        /// what aim the uploader at the service started in the constructor.
        /// </summary>
        ActivityList List(params string[] ids)
        {
            ActivityList list = new ActivityList();
            list.Name = "127.0.0.1";
            list.Port = _port;
            foreach (string id in ids)
            {
                Activity activity = new Activity();
                activity.ID = id;
                activity.Type = "copy";
                activity.document.UserName = "alice";
                activity.document.Pages = 2;
                list.AddActivity(activity);
            }
            return list;
        }

        [Fact]
        public void Upload_ReadsTheStatusOfEachActivity()
        {
            ActivityUploadResult result = new ActivityUploader(List("A1", "A2", "Zoë")).Upload();

            Assert.True(result.Status, result.ErrorMsg);
            Assert.Equal(new object[] { new DictionaryEntry("A1", "success"), new DictionaryEntry("A2", "success"), new DictionaryEntry("Zoë", "success") }, result.Results.ToArray());
        }

        [Fact]
        public void Upload_RefusedActivityFailsTheUpload()
        {
            // An empty ID is the case the service refuses. Results then hold only the accepted A1,
            // and ErrorMsg carries the failure reply text.
            ActivityUploadResult result = new ActivityUploader(List("A1", "")).Upload();

            Assert.False(result.Status);
            Assert.Equal(new object[] { new DictionaryEntry("A1", "success") }, result.Results.ToArray());
            Assert.StartsWith("<reply status=\"failure\">", result.ErrorMsg);
        }

        [Fact]
        public void Upload_WithoutServerReportsTheError()
        {
            ActivityList list = List("A1");
            // A second free port has no service started on it, so the upload cannot connect.
            list.Port = AbacusTestEnv.FreePort();

            ActivityUploadResult result = new ActivityUploader(list).Upload();

            Assert.False(result.Status);
            Assert.Empty(result.Results);
            Assert.NotEqual(string.Empty, result.ErrorMsg);
        }
    }
}
