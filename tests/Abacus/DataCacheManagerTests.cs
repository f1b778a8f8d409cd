using System;
using System.IO;
using DataCacheLib;
using Xunit;

namespace Backend.Tests.Abacus
{
    public class DataCacheManagerTests : IDataCacheEventHandler, IDisposable
    {
        readonly string _server = "cache-" + Guid.NewGuid().ToString("N");
        DataCache _cache;

        void IDataCacheEventHandler.OnNewDataCache(DataCache dcNew, string strAPL)
        {
            _cache = dcNew;
        }

        // Where DataCacheManager keeps the cache file of a server.
        string CacheFile()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            if (path[path.Length - 1] != '\\')
                path += "\\";
            return path + _server + "_datacachefile.xml";
        }

        public void Dispose()
        {
            File.Delete(CacheFile());
            File.Delete(CacheFile() + ".userids.xml");
        }

        [Fact]
        public void LoadsTheCacheFileAndFindsAUser()
        {
            File.Copy(AbacusTestEnv.DataFile("datacache.xml"), CacheFile());

            new DataCacheManager(_server, 80, 60, this);

            Assert.Equal("7", _cache.Version);
            User alice = _cache.Users.ByCard("card-0001");
            Assert.Equal("alice", alice.Name);
            Assert.Equal(4, alice.DevicePermission);
            Assert.Same(alice, _cache.Users.ByID(alice.GetId()));
            Assert.Equal("bob", _cache.Users.ByPin("5678").Name);
            Assert.Equal("Design", _cache.Projects.ByNumber("p-100").Phases.ByNumber("01").Name);
        }

        [Fact]
        public void KeepsUserNumbersAcrossLoads()
        {
            File.Copy(AbacusTestEnv.DataFile("datacache.xml"), CacheFile());
            new DataCacheManager(_server, 80, 60, this);
            int bob = _cache.Users.ByName("bob").Number;

            File.WriteAllText(CacheFile(), "<datacache version=\"8\"><users><user name=\"carol\"/><user name=\"bob\"/></users></datacache>");
            new DataCacheManager(_server, 80, 60, this);

            Assert.Equal(bob, _cache.Users.ByName("bob").Number);
            Assert.Equal(3, _cache.Users.ByName("carol").Number);
        }
    }
}
