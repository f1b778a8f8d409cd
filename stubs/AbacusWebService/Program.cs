// Stands in for the Abacus web service host: AbacusWebService.exe [/t PORT] serves AddAbacusActivity
// on 127.0.0.1:PORT (default 80) until the process is stopped, printing each activity it reads.
using System;
using System.Threading;

namespace AbacusWebService
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = 80;
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i].ToLower() == "/t")
                    port = Convert.ToInt32(args[i + 1]);
            ActivityService service = new ActivityService("127.0.0.1", port);
            service.Log = Console.Out;
            service.Start();
            Console.WriteLine("Abacus web service stand-in on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
