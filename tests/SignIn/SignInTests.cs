using System;
using System.IO;
using Abacus.Konica;
using AbacusMFPCommonLib;
using Backend.Tests.Abacus;
using KonicaHost;
using MfpStandIn;
using Xunit;

namespace Backend.Tests.SignIn
{
    // The panel sign-in as the example host joins it: KonicaServer with its SignInHandler over a stand-in
    // database and data cache, the MFP stand-in's panel sending the device's requests.
    [Collection("AbacusRegistry")]
    public class SignInTests : IDisposable
    {
        readonly string _cacheFile;
        readonly KonicaServer _server;
        readonly MfpPanel _panel;

        public SignInTests()
        {
            AbacusTestEnv.Init();
            string database = AbacusTestEnv.NewDatabase();
            new SettingsWriter(eModuleType.eModuleTypeAbacusRoot).WriteStringValue("DBName", database);
            string root = Path.Combine(AbacusTestEnv.Root, "Konica");
            Directory.CreateDirectory(Path.Combine(root, "AbacusKonica", "Certificates"));
            File.Copy(AbacusTestEnv.DataFile("../Transport/listener.p12"), Path.Combine(root, "AbacusKonica", "Certificates", "abacus.p12"), true);
            new SettingsWriter(eModuleType.Konica).WriteStringValue("InstallPath", root);

            string cacheServer = "signin-" + Guid.NewGuid().ToString("N");
            _cacheFile = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\" + cacheServer + "_datacachefile.xml";
            File.Copy(AbacusTestEnv.DataFile("../Abacus/datacache.xml"), _cacheFile);

            int port = AbacusTestEnv.FreePort();
            bool ssl = Abacus_Konica_Helper.GetUseKonicaSSL();
            _server = new KonicaServer(port, ssl, "3.6", new SignInHandler("database=" + database, cacheServer));
            Assert.True(_server.StartServer(), _server.ErrorMessage);
            _panel = new MfpPanel((ssl ? "https" : "http") + "://127.0.0.1:" + port + "/");
        }

        public void Dispose()
        {
            _server.StopServer();
            File.Delete(_cacheFile);
            File.Delete(_cacheFile + ".userids.xml");
        }

        [Fact]
        public void User_password_and_PIN_sign_ins_are_accepted_or_refused_as_the_database_says()
        {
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
            string unknown = _panel.Card(4660);
            Assert.Contains("<RegistrationScreen>2</RegistrationScreen>", unknown);

            Assert.Contains("<ResultInfo>2</ResultInfo>", _panel.Register("bob", "0000"));
            Assert.Contains("<Name>bob</Name>", _panel.Register("bob", "5678"));

            string card = _panel.Card(4660);
            Assert.Contains("<Name>bob</Name>", card);
            Assert.DoesNotContain("<RegistrationScreen>", card);
        }

        [Fact]
        public void User_search_lists_the_cached_users_that_start_with_the_keyword()
        {
            string found = _panel.Search("b");
            Assert.Contains("<Name>bob</Name>", found);
            Assert.DoesNotContain("alice", found);
        }

        [Fact]
        public void Credit_request_and_counter_notice_of_a_signed_in_user_are_answered()
        {
            _panel.Pin("1234");

            Assert.Contains("<AccountLimit>1000000</AccountLimit>", _panel.Credit("1"));
            Assert.Contains("<ResultInfo>1</ResultInfo>", _panel.Counter("1"));
        }
    }
}
