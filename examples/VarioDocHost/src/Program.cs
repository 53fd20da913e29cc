// Example host of the VarioDoc client (011): starts the service stand-in on the address the
// endpoint configuration names (127.0.0.1), then does what a caller of VarioDocHandler does.
//   mono VarioDocHost.exe <user> <password> <job file> [content type] [Basic|Pro]
using System;
using System.Linq;
using VarioDoc;
using VarioDoc.VarioDocService;
using VarioDocService;

namespace VarioDocHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: VarioDocHost.exe <user> <password> <job file> [content type] [Basic|Pro]");
                return 2;
            }
            string user = args[0], password = args[1], file = args[2];
            string contentType = args.Length > 3 ? args[3] : "application/octet-stream";
            var type = args.Length > 4 ? (VarioDocServiceType)Enum.Parse(typeof(VarioDocServiceType), args[4], true) : VarioDocServiceType.Basic;

            Uri address;
            using (var client = new VarioDocClient("VarioDocService_" + type))
                address = client.Endpoint.Address.Uri;

            using (var service = new VarioDocServer(user, password))
            {
                service.AddTractor("TR-1001", true, DateTime.UtcNow.AddMinutes(-5));
                service.AddTractor("TR-1002", false, null);
                service.Start(address);
                Console.WriteLine("service stand-in on " + address);

                var wrong = new VarioDocHandler(user, password + "-wrong", type);
                Console.WriteLine("wrong password: CheckAuthentication = " + wrong.CheckAuthentication()
                    + ", devices afterwards = " + wrong.GetDevices().Count);

                var handler = new VarioDocHandler(user, password, type);
                Console.WriteLine("CheckAuthentication = " + handler.CheckAuthentication());
                foreach (VarioDocDevice device in handler.GetDevices())
                    Console.WriteLine("device " + device.SerialNumber + " active=" + device.Active
                        + " lastSeen=" + (device.LastSeen.HasValue ? device.LastSeen.Value.ToString("u") : "-"));

                string deviceId = handler.GetDevices().First().SerialNumber;
                VarioDocErrorCode error;
                Console.WriteLine("HasDevice(" + deviceId + ") = " + handler.HasDevice(deviceId));
                handler.SendFile("NO-SUCH-TRACTOR", file, contentType, out error);
                Console.WriteLine("SendFile to an unknown tractor: " + error);
                string jobId = handler.SendFile(deviceId, file, contentType, out error);
                Console.WriteLine("SendFile " + file + " to " + deviceId + ": job " + jobId + " (" + error + ")");
                if (jobId == null)
                    return 1;

                VarioDocJobState state;
                do
                {
                    state = handler.GetJobState(jobId);
                    Console.WriteLine("job state " + state);
                }
                while (state == VarioDocJobState.Queued || state == VarioDocJobState.Processing);

                var files = handler.GetFiles();
                foreach (VarioDocFile result in files)
                    Console.WriteLine("result " + result.Id + " " + result.DataType + " " + result.Data.Length + " bytes");
                Console.WriteLine("DeleteFiles = " + handler.DeleteFiles(files.Select(f => f.Id).ToList())
                    + ", results left = " + handler.GetFiles().Count);
            }
            return 0;
        }
    }
}
