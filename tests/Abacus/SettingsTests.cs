/*
 * These tests check settings round trips between SettingsWriter and SettingsReader for a module
 * type, and each one calls AbacusTestEnv.Init first. The shared "AbacusRegistry" collection keeps
 * them from running in parallel with other tests that touch the same store.
 */
using AbacusMFPCommonLib;
using Xunit;

namespace Backend.Tests.Abacus
{
    [Collection("AbacusRegistry")]
    public class SettingsTests
    {
        [Fact]
        public void SettingsReader_ReadsWhatSettingsWriterWrote()
        {
            AbacusTestEnv.Init();
            SettingsWriter writer = new SettingsWriter(eModuleType.eModuleTypeAbacusRoot);
            Assert.True(writer.WriteStringValue("DBServer", "127.0.0.1"));
            // A negative number goes through the DWORD path and must read back unchanged as -7.
            Assert.True(writer.WriteDWORDValue("DBPort", -7));

            SettingsReader reader = new SettingsReader(eModuleType.eModuleTypeAbacusRoot);
            Assert.Equal("127.0.0.1", reader.QueryStringvalue("DBServer", "none"));
            Assert.Equal(-7, reader.QueryDWORDvalue("DBPort", 0));
            // A name that was never written yields the default passed in.
            Assert.Equal(5, reader.QueryDWORDvalue("Missing", 5));
        }

        [Fact]
        public void SettingsReader_WritesToItsOwnSubkey()
        {
            AbacusTestEnv.Init();
            SettingsReader reader = new SettingsReader(eModuleType.eModuleTypeAbacusRoot);
            // The reader can write as well, and fresh readers must see what it stored.
            Assert.True(reader.WriteStringValue("DBServer", "db.example"));
            Assert.True(reader.WriteDWORDValue("DBPort", 5433));

            Assert.Equal("db.example", new SettingsReader(eModuleType.eModuleTypeAbacusRoot).QueryStringvalue("DBServer", "none"));
            Assert.Equal(5433, new SettingsReader(eModuleType.eModuleTypeAbacusRoot).QueryDWORDvalue("DBPort", 0));
        }

        [Fact]
        public void SettingsReader_MissingStringGivesTheDefault()
        {
            AbacusTestEnv.Init();
            Assert.True(new SettingsWriter(eModuleType.eModuleTypeAbacusRoot).WriteStringValue("DBName", "Abacus"));

            Assert.Equal("none", new SettingsReader(eModuleType.eModuleTypeAbacusRoot).QueryStringvalue("Missing", "none"));
        }

        [Fact]
        public void KonicaAndAbacusKonica_ShareTheirSubkey()
        {
            AbacusTestEnv.Init();
            // Zero is written under Konica and the reader for AbacusKonica defaults to 1. Reading
            // 0 therefore proves the two module types resolve to the same subkey.
            Assert.True(new SettingsWriter(eModuleType.Konica).WriteDWORDValue("usesslforkonica", 0));

            Assert.Equal(0, new SettingsReader(eModuleType.AbacusKonica).QueryDWORDvalue("usesslforkonica", 1));
        }
    }
}
