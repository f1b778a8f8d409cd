/*
 * Checks how KonicaParser maps device job-log XML to Activity records. Sample parses the
 * four-record joblog.xml file, and One wraps a single LogRec in a Log root so it can be parsed
 * alone. The tests compare type, name, user, page, copy, colour and duplex counts, job ids and
 * device fields. They also check that one parser reused for a second log keeps none of the first
 * log's records. Unknown log types, failed results, a wrong root element and malformed XML are
 * covered last.
 */
using System;
using System.Linq;
using Abacus.Konica;
using AbacusMFPCommonLib;
using Xunit;

namespace Backend.Tests.JobLog
{
    public class KonicaParserTests
    {
        /// <summary>
        /// A new parser on each call, so no parser state passes from one test to another.
        /// </summary>
        static Activity[] Sample()
        {
            return new KonicaParser().ParseFile(JobLogTestEnv.SampleLog)._activityList;
        }

        static Activity One(string logRec)
        {
            // Parse takes XML text, while ParseFile takes a path. A record is read only under a
            // Log root, as the last test shows.
            ActivityList list = new KonicaParser().Parse("<Log>" + logRec + "</Log>");
            // Single fails the test unless the record made exactly one activity.
            return list._activityList.Single();
        }

        // Copy: all sets done, so InPg pages x OutSets copies. Print: sets short, so CompPg pages as one copy.
        // Scan: Pg summed, one copy. Fax: PgTX summed. Colour sheets count Pg of ColMode 1; duplex is TotalDup.
        [Theory]
        [InlineData("1", "copy", "Copy Job 101", "alice", 4, 2, 3, 4)]
        [InlineData("2", "Print", "report.pdf", "bob", 25, 1, 25, 12)]
        [InlineData("3", "scan", "scan0001.pdf", "carol", 5, 1, 3, 0)]
        [InlineData("4", "fax", "", "", 3, 0, 0, 0)]
        public void SampleLog_EachKindOfRecordIsCounted(string id, string type, string name, string user, long pages, long copies, long colour, long duplex)
        {
            // Looks the record up by its log ID, which is the id given in each InlineData row.
            Activity a = Sample().Single(x => x.ID == id);

            // Compared as one object array, so a failure shows all eight fields. The counts are
            // long, hence the long parameters, and every sample record ends Completed.
            Assert.Equal(new object[] { type, name, user, pages, copies, colour, duplex, "Completed" },
                new object[] { a.Type, a.document.Name, a.document.UserName, a.document.Pages, a.document.Copies, a.document.Colorsheets, a.document.DuplexCount, a.Status });
        }

        [Fact]
        public void SampleLog_DeviceJobIdAndPaperComeFromTheLog()
        {
            Activity[] all = Sample();

            Assert.All(all, a => Assert.Equal(new[] { "SN0001", "127.0.0.1", "Konica" }, new[] { a.Devserial, a.document.Device, a.Source }));
            // JobID is not the record ID: records 1 to 4 give job ids 101, 7001, 103 and 104.
            Assert.Equal(new[] { "101", "7001", "103", "104" }, all.Select(a => a.JobID));
            // all[1] is the print record. Its paper width and length read 297 and 420.
            Assert.Equal(new[] { 297.0, 420.0 }, new[] { all[1].document.Width, all[1].document.Length });
            Assert.Equal("WS-BOB", all[1].document.Machinename);
        }

        // One parser for several logs: each result holds only the records of its own log.
        [Fact]
        public void SameParser_SecondLog_HoldsOnlyItsOwnRecords()
        {
            KonicaParser parser = new KonicaParser();
            parser.ParseFile(JobLogTestEnv.SampleLog);

            // Only record 9 of the second log comes back, none of the four from the first.
            Assert.Equal(new[] { "9" }, parser.Parse("<Log><LogRec><LogInf><ID>9</ID><LogTyp>1</LogTyp></LogInf><JobInf><No>5</No><Typ>3</Typ></JobInf></LogRec></Log>")._activityList.Select(a => a.ID));
        }

        [Fact]
        public void Scan_WithoutFileName_IsNamedAfterTheRecord()
        {
            Activity a = One("<LogRec><LogInf><ID>9</ID><LogTyp>1</LogTyp></LogInf><JobInf><No>5</No><Typ>3</Typ></JobInf></LogRec>");

            // With no file name in the record, the name is built from the record ID 9, not from
            // the job number 5.
            Assert.Equal("Scan Job 9", a.document.Name);
        }

        [Fact]
        public void OtherLogType_AndFailedResult_KeepOnlyTheCommonFields()
        {
            Activity a = One("<LogRec><LogInf><ID>8</ID><LogTyp>2</LogTyp></LogInf><JobInf><No>6</No><Typ>1</Typ><JobResInf><Res>1</Res></JobResInf>"
                + "<PrtProc><ActInf><InPg>2</InPg><OutSets>1</OutSets><CompSets>1</CompSets></ActInf></PrtProc></JobInf></LogRec>");

            // With LogTyp 2 and Res 1, ID and JobID are kept. Type and Status stay empty, and the
            // PrtProc counts are not read, so Pages is 0.
            Assert.Equal(new object[] { "8", "6", "", "", 0L }, new object[] { a.ID, a.JobID, a.Type, a.Status, a.document.Pages });
        }

        [Fact]
        public void NotAJobLog_GivesNoActivities()
        {
            Assert.Empty(new KonicaParser().Parse("<Other><LogRec/></Other>")._activityList);
            // Unparsable XML gives null rather than an empty list.
            Assert.Null(new KonicaParser().Parse("<Log>"));
        }
    }
}
