// Stand-in for the Dranenor video system's SOAP web service, which can't be had here: the program
// that hosts DranenorWebService at a URL until its standard input closes.
//   DranenorService.exe <url> [<data file>]
// The data file defaults to DranenorData.xml beside the program.
using System;
using System.IO;
using System.ServiceModel;

namespace DranenorService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: DranenorService.exe <url> [<data file>]");
                return 2;
            }
            string url = args[0];
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DranenorData.xml");

            DranenorWebService service = new DranenorWebService(dataFile, url);
            ServiceHost host = service.Open();
            service.Log("listening on " + url);
            while (Console.In.ReadLine() != null)
            {
            }
            host.Close();
            service.Log("stopped");
            return 0;
        }
    }
}
