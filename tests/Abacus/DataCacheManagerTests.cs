/*
 * Tests DataCacheManager by giving it a cache file, either a copy of datacache.xml or XML written
 * inline, under a server name unique to each test instance. The manager hands each cache it loads
 * to OnNewDataCache, which keeps it in _cache, and the assertions read it from there. The last
 * test serves the cache through an ActivityService on a free loopback port instead of a local
 * file. Dispose removes the cache file and the .userids.xml file next to it after every test.
 */
using System;
using System.IO;
using System.Linq;
using AbacusWebService;
using DataCacheLib;
using Xunit;

namespace Backend.Tests.Abacus
{
    public class DataCacheManagerTests : IDataCacheEventHandler, IDisposable
    {
        /// <summary>
        /// The cache file name is built from the server name, so a fresh GUID keeps each test's
        /// files apart from the others.
        /// </summary>
        string _server = "cache-" + Guid.NewGuid().ToString("N");
        DataCache _cache;

        /// <summary>
        /// Called by the manager with each cache it takes; a test that clears _cache can tell
        /// whether a later request took a new one.
        /// </summary>
        void IDataCacheEventHandler.OnNewDataCache(DataCache dcNew, string strAPL)
        {
            _cache = dcNew;
        }

        // Where DataCacheManager keeps the cache file of a server.
        string CacheFile()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // The base directory may or may not end in a backslash; one is added so the result is,
            // for example, "...\bin\cache-3f…_datacachefile.xml".
            if (path[path.Length - 1] != '\\')
                path += "\\";
            return path + _server + "_datacachefile.xml";
        }

        public void Dispose()
        {
            // File.Delete does nothing for a file that does not exist, so this also works for
            // tests that never made the .userids.xml file.
            File.Delete(CacheFile());
            File.Delete(CacheFile() + ".userids.xml");
        }

        [Fact]
        public void LoadsTheCacheFileAndFindsAUser()
        {
            File.Copy(AbacusTestEnv.DataFile("datacache.xml"), CacheFile());

            // Only the constructor runs here; the assertions show that it loads an existing cache
            // file and reports it through OnNewDataCache.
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
            // bob keeps the number the first load gave him although he is now second in the list,
            // and carol, new in version 8, is expected to get 3.
            Assert.Equal(3, _cache.Users.ByName("carol").Number);
        }

        [Fact]
        public void ReadsProjectsWrittenWithoutWhitespaceBetweenThem()
        {
            File.WriteAllText(CacheFile(), "<datacache version=\"8\"><projects><project number=\"P-1\" name=\"A\"/><project number=\"P-2\" name=\"B\"/></projects></datacache>");
            new DataCacheManager(_server, 80, 60, this);

            // The lower-case lookups "p-1" and "p-2" are expected to find "P-1" and "P-2".
            Assert.Equal(new[] { "A", "B" }, new[] { _cache.Projects.ByNumber("p-1").Name, _cache.Projects.ByNumber("p-2").Name });
        }

        // The cache follows the web service stand-in: a new version replaces the cache, the same one keeps it.
        [Fact]
        public void TakesANewVersionFromTheWebServiceAndKeepsTheSameOne()
        {
            _server = "127.0.0.1";
            int port = AbacusTestEnv.FreePort();
            ActivityService service = new ActivityService(_server, port);
            service.Calls.CacheFile = Path.Combine(AbacusTestEnv.Root, Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(AbacusTestEnv.DataFile("datacache.xml"), service.Calls.CacheFile);
            service.Start();
            try
            {
                DataCacheManager manager = new DataCacheManager(_server, port, 60, this);
                Assert.True(manager.ExecuteDataCacheRequest());
                Assert.Equal("7", _cache.Version);

                File.WriteAllText(service.Calls.CacheFile, "<datacache version=\"8\"><users><user name=\"carol\"/><user name=\"bob\"/></users></datacache>");
                Assert.True(manager.ExecuteDataCacheRequest());
                Assert.Equal("8", _cache.Version);
                Assert.Equal(new[] { "carol", "bob" }, _cache.Users.List.Select(u => u.Name));

                // With the service still serving version 8, the manager is expected to report no
                // new cache, so _cache stays null while the local file keeps version 8.
                _cache = null;
                Assert.True(manager.ExecuteDataCacheRequest());
                Assert.Null(_cache);
                Assert.Contains("version=\"8\"", File.ReadAllText(CacheFile()));
            }
            finally
            {
                service.Stop();
            }
        }
    }
}
