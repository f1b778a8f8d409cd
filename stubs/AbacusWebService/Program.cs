// Stands in for the Abacus web service host: AbacusWebService.exe [/t PORT] [/cache FILE] serves AddAbacusActivity,
// GetDataCacheFile (from the data-cache file FILE) and the logged-on user's SetUser on 127.0.0.1:PORT (default 80)
// until the process is stopped, printing each activity, cache request and logged-on user.
using System;
using System.Threading;

namespace AbacusWebService
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = 80;
            string cache = null;
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i].ToLower() == "/t")
                    port = Convert.ToInt32(args[i + 1]);
                else if (args[i].ToLower() == "/cache")
                    cache = args[i + 1];
            ActivityService service = new ActivityService("127.0.0.1", port);
            service.Calls.CacheFile = cache;
            service.Log = Console.Out;
            service.Start();
            Console.WriteLine("Abacus web service stand-in on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
