/*
 * Runs the panel sign-in end to end. Each test's constructor points the registry settings at a new
 * database and a Konica install folder, copies a test certificate and a data cache file under a
 * unique cache-server name, starts a KonicaServer with a SignInHandler on a free port and aims an
 * MfpPanel at it. Tests send the panel's requests and check the XML replies, and some also capture
 * what the host writes to the console. Dispose stops the server and deletes the copied cache
 * files, and xUnit builds a new instance per test, so each test starts from a fresh copy of the
 * data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Abacus.Konica;
using AbacusMFPCommonLib;
using Backend.Tests.Abacus;
using KonicaHost;
using MfpStandIn;
using MirrorPlus.FrameWork.DataAccess;
using Xunit;

namespace Backend.Tests.SignIn
{
    // The panel sign-in as the example host joins it: KonicaServer with its SignInHandler over a stand-in
    // database and data cache, the MFP stand-in's panel sending the device's requests.
    [Collection("AbacusRegistry")]
    public class SignInTests : IDisposable
    {
        /// <summary>
        /// Path of this test's copy of datacache.xml; Dispose deletes it together with the
        /// .userids.xml file beside it.
        /// </summary>
        readonly string _cacheFile;
        readonly string _connection;
        readonly KonicaServer _server;
        readonly string _cacheServer;
        readonly MfpPanel _panel;

        public SignInTests()
        {
            AbacusTestEnv.Init();
            string database = AbacusTestEnv.NewDatabase();
            // The same connection string goes to SignInHandler and to SqlHelper, so the UPDATE
            // statements in the tests change the rows the handler reads.
            _connection = "database=" + database;
            new SettingsWriter(eModuleType.eModuleTypeAbacusRoot).WriteStringValue("DBName", database);
            string root = Path.Combine(AbacusTestEnv.Root, "Konica");
            Directory.CreateDirectory(Path.Combine(root, "AbacusKonica", "Certificates"));
            // The test certificate is stored as abacus.p12 under AbacusKonica\Certificates inside
            // the folder written next as the Konica InstallPath.
            File.Copy(AbacusTestEnv.DataFile("../Transport/listener.p12"), Path.Combine(root, "AbacusKonica", "Certificates", "abacus.p12"), true);
            new SettingsWriter(eModuleType.Konica).WriteStringValue("InstallPath", root);

            // A GUID suffix gives each test its own cache-server name and cache file, for example
            // signin-<32 hex digits>_datacachefile.xml in the test's base directory.
            string cacheServer = "signin-" + Guid.NewGuid().ToString("N");
            _cacheFile = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\" + cacheServer + "_datacachefile.xml";
            File.Copy(AbacusTestEnv.DataFile("../Abacus/datacache.xml"), _cacheFile);

            int port = AbacusTestEnv.FreePort();
            // The panel URL uses the same SSL flag as the server, so both use http or both use
            // https.
            bool ssl = Abacus_Konica_Helper.GetUseKonicaSSL();
            _server = new KonicaServer(port, ssl, "3.6", new SignInHandler(_connection, _cacheServer = cacheServer));
            // StartServer reports failure by returning false, and ErrorMessage then becomes the
            // assertion message.
            Assert.True(_server.StartServer(), _server.ErrorMessage);
            _panel = new MfpPanel((ssl ? "https" : "http") + "://127.0.0.1:" + port + "/");
        }

        public void Dispose()
        {
            // The listener is stopped before the cache files it was given are deleted.
            _server.StopServer();
            File.Delete(_cacheFile);
            File.Delete(_cacheFile + ".userids.xml");
        }

        [Fact]
        public void User_password_and_PIN_sign_ins_are_accepted_or_refused_as_the_database_says()
        {
            // In these replies ResultInfo 1 marks an accepted request and 2 a refused one.
            Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.Connect());

            string bob = _panel.User("bob", "bobpw");
            Assert.Contains("<ResultInfo>1</ResultInfo>", bob);
            Assert.Contains("<Name>bob</Name>", bob);
            string wrong = _panel.User("bob", "secret");
            Assert.Contains("<ResultInfo>2</ResultInfo>", wrong);
            Assert.Contains("failed to login invalid data", wrong);

            Assert.Contains("<Name>alice</Name>", _panel.Pin("1234"));
            Assert.Contains("<ResultInfo>2</ResultInfo>", _panel.Pin("0000"));
        }

        [Fact]
        public void An_unknown_card_opens_registration_and_then_signs_its_user_in()
        {
            // A card number with no user is answered with RegistrationScreen 2 instead of a
            // sign-in.
            string unknown = _panel.Card(4660);
            Assert.Contains("<RegistrationScreen>2</RegistrationScreen>", unknown);

            // Registration for the pending card is refused with 0000 and accepted with 5678; after
            // that, the same card number signs bob in directly without a registration screen.
            Assert.Contains("<ResultInfo>2</ResultInfo>", _panel.Register("bob", "0000"));
            Assert.Contains("<Name>bob</Name>", _panel.Register("bob", "5678"));

            string card = _panel.Card(4660);
            Assert.Contains("<Name>bob</Name>", card);
            Assert.DoesNotContain("<RegistrationScreen>", card);
        }

        [Fact]
        public void A_server_on_a_port_in_use_reports_that_it_did_not_start()
        {
            // Holds a free port open so that the second server below cannot bind it; finally
            // releases the port even when the assertion fails.
            TcpListener other = new TcpListener(IPAddress.Any, AbacusTestEnv.FreePort());
            other.Start();
            try
            {
                KonicaServer server = new KonicaServer(((IPEndPoint)other.LocalEndpoint).Port, false, "3.6", new SignInHandler(_connection, _cacheServer));
                Assert.False(server.StartServer());
            }
            finally
            {
                other.Stop();
            }
        }

        [Fact]
        public void User_search_lists_the_cached_users_that_start_with_the_keyword()
        {
            string found = _panel.Search("b");
            Assert.Contains("<Name>bob</Name>", found);
            // The keyword matches names by their start, so "b" finds bob but not alice.
            Assert.DoesNotContain("alice", found);
        }

        [Fact]
        public void Credit_request_and_counter_notice_of_a_signed_in_user_are_answered()
        {
            _panel.Pin("1234");

            Assert.Contains("<AccountLimit>1000000</AccountLimit>", _panel.Credit("1"));
            Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.Counter("1"));
        }

        [Fact]
        public void A_credit_return_without_a_user_element_is_answered()
        {
            _panel.Pin("1234");
            // The panel stand-in has no refund request of its own; its Send builds the device's envelope.
            string reply = (string)typeof(MfpPanel).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_panel,
                new object[] { "DevReqExtReturnCounterTicket", "<CounterTicket><Rental><AccountLimitation><Entry>1</Entry><AccountLimit>30</AccountLimit></AccountLimitation></Rental></CounterTicket>", null });
            // The return body has Rental and AccountLimitation but no user element, and the host
            // still answers ResultInfo 1.
            Assert.Contains("<ResultInfo>1</ResultInfo>", reply);
        }

        // What the host prints while the panel sends its requests.
        static string HostPrints(Action panel)
        {
            // TextWriter.Synchronized keeps the capture writer consistent if writes arrive from
            // several threads. The previous writer is put back in finally, so a failing assertion
            // inside panel does not leave the console redirected for later tests.
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                panel();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void Function_limits_follow_the_signed_in_users_device_operation_control()
        {
            // Sets bob's DeviceOpControl to 4 before either user signs in; alice's row keeps its
            // seeded value.
            SqlHelper.ExecuteNonQuery(_connection, CommandType.Text, "UPDATE TR_Users SET DeviceOpControl=@control WHERE UserName=@name",
                new SqlParameter("@control", 4), new SqlParameter("@name", "bob"));

            _panel.User("alice", "secret");
            // In Limits replies 2 marks an allowed function and 1 a denied one. alice gets Copy 2,
            // while bob with 4 gets Copy 1 but Scan 2, so 4 denies copying alone.
            Assert.Contains("<Copy>2</Copy>", _panel.Limits("1"));

            _panel.User("bob", "bobpw");
            string bob = _panel.Limits("2");
            Assert.Contains("<Copy>1</Copy>", bob);
            Assert.Contains("<Scan>2</Scan>", bob);

            // Deny-all (1) with deny-copy (4) still denies everything.
            SqlHelper.ExecuteNonQuery(_connection, CommandType.Text, "UPDATE TR_Users SET DeviceOpControl=@control WHERE UserName=@name",
                new SqlParameter("@control", 5), new SqlParameter("@name", "alice"));
            // alice signs in again after the update, before her limits are requested.
            _panel.User("alice", "secret");
            string alice = _panel.Limits("1");
            Assert.Contains("<Scan>1</Scan>", alice);
            Assert.Contains("<Fax>1</Fax>", alice);
        }

        [Fact]
        public void A_chosen_quick_select_bills_the_next_counter_notice()
        {
            // The quick-select list read for bob holds Q1 (P-100 / 01) and Q2 (P-200 / 02).
            // Choosing entry 2 makes the following counter notice bill P-200 / 02, which the
            // captured host output shows.
            string host = HostPrints(() =>
            {
                Assert.Contains("<ID>QuickSelect</ID>", _panel.SignIn("bob", "bobpw"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.QuickSelect(2));
                _panel.Counter("2");
            });
            Assert.Contains("GetQuickSelectList bob all: Q1:-P-100 / 01, Q2:-P-200 / 02", host);
            Assert.Contains("ProcessEvent: counter 1 of bob: 3 copies, 2 prints, billing P-200 / 02", host);
        }

        [Fact]
        public void Charge_setting_charge_notice_and_public_users_counters_are_taken()
        {
            // alice signs in by PIN. The account map shows the same 1000000 limit that the credit
            // request returns, and the charge notice is logged as 30 with no billing code.
            string host = HostPrints(() =>
            {
                _panel.Pin("1234");
                Assert.Contains("<Simplex>1000000</Simplex>", _panel.AccountMap("1"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.Charge("1"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.Public());
            });
            Assert.Contains("ProcessChargeEvent: charge 30 of alice, no billing", host);
            Assert.Contains("ProcessPublicEvent: 3 copies, 2 prints", host);
        }

        [Fact]
        public void Start_up_settings_and_logout_of_a_signed_in_user_are_answered()
        {
            _panel.Pin("1234");
            // The start-up reply carries MyPanelInfo but no DefaultApplicationRegistration
            // element.
            string startup = _panel.Startup("1");
            Assert.Contains("<MyPanelInfo>", startup);
            Assert.DoesNotContain("<DefaultApplicationRegistration>", startup);

            Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.Logout("1"));
        }
    }
}
