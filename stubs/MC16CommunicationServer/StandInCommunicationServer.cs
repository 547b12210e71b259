// Stand-in for the program's communication server, the server that commands the access controllers
// of its networks: no such server exists here. Its communication service listens on TCP at the
// address it is given and takes one request a connection: the operator's session token, the
// command's code, the controller's address with port and communication key, and the command's
// arguments, one a line. It answers ACK, NACK or ERROR and a text on the next lines, from its
// table of controllers (AddController): their devices, output lines, mode,
// clock, communication key, the remote commands run on their objects, and the licence file and firmware
// sent to them (in Base64 on their line). DiscoverControllers, a command to
// no controller, lists them all (address with port and signature); RunProcess, StopProcess and
// IsProcessActive, commands to no controller too, start, stop and tell the server's own processes
// (by their codes; RunningProcesses).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MC16CommunicationServer
{
    public class StandInCommunicationServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Dictionary<string, StandInController> _controllers = new Dictionary<string, StandInController>();

        public StandInCommunicationServer(IPAddress address, int port = 0)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The codes of the server's processes running now.
        /// </summary>
        public ISet<int> RunningProcesses { get; } = new HashSet<int>();

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public StandInController AddController(string addressWithPort, string communicationKey)
        {
            var controller = new StandInController { CommunicationKey = communicationKey };
            lock (_controllers)
                _controllers[addressWithPort] = controller;
            return controller;
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException)
            {
                // stopped
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var request = new StreamReader(stream, Encoding.UTF8).ReadToEnd().Split('\n');
                var reply = Encoding.UTF8.GetBytes(Answer(request));
                stream.Write(reply, 0, reply.Length);
            }
        }

        private string Answer(string[] request)
        {
            if (request.Length < 4)
                return "NACK\nIncomplete request.";

            StandInController controller;
            lock (_controllers)
            {
                if (request[1] == "DiscoverControllers")
                    return "ACK\n" + string.Join("\n", _controllers.Select(c => c.Key + "\t" + c.Value.Signature));
                if (request[1].EndsWith("Process") || request[1] == "IsProcessActive")
                    return Process(request[1], int.Parse(request[4]));
                _controllers.TryGetValue(request[2], out controller);
            }
            if (controller == null)
                return "ERROR\nThe controller " + request[2] + " does not answer.";

            lock (controller)
            {
                if (controller.CommunicationKey != request[3])
                    return "NACK\nWrong communication key.";
                return controller.Execute(request[1], request.Skip(4).ToArray());
            }
        }

        private string Process(string code, int processId)
        {
            lock (RunningProcesses)
            {
                if (code == "IsProcessActive")
                    return "ACK\n" + RunningProcesses.Contains(processId);
                if (code == "RunProcess" ? !RunningProcesses.Add(processId) : !RunningProcesses.Remove(processId))
                    return "NACK\nThe process " + processId + (code == "RunProcess" ? " runs already." : " does not run.");
                return "ACK\n";
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }

    public class StandInController
    {
        public StandInController()
        {
            Mode = "Normal";
            Devices = new SortedDictionary<int, string>();
            Outputs = new Dictionary<string, string>();
        }

        public string CommunicationKey { get; set; }

        public string Signature { get; set; }

        public string Mode { get; set; }

        /// <summary>
        /// The devices' names by their internal addresses.
        /// </summary>
        public IDictionary<int, string> Devices { get; private set; }

        /// <summary>
        /// The patterns set on output lines, by "internal address/object name".
        /// </summary>
        public IDictionary<string, string> Outputs { get; private set; }

        public int Restarts { get; private set; }

        /// <summary>
        /// The time the controller's clock was last set to, as sent ("yyyy-MM-dd HH:mm:ss"); null until then.
        /// </summary>
        public string Clock { get; private set; }

        /// <summary>
        /// The remote commands run, each as "object type/object id: function(parameter)".
        /// </summary>
        public IList<string> RemoteCommands { get; } = new List<string>();

        /// <summary>
        /// The text of the licence file last loaded into the controller; null until then.
        /// </summary>
        public string LicenseFile { get; private set; }

        /// <summary>
        /// The firmware last loaded into the controller; null until then.
        /// </summary>
        public byte[] Firmware { get; private set; }

        internal string Execute(string code, string[] arguments)
        {
            switch (code)
            {
                case "GetDevices":
                    return "ACK\n" + string.Join("\n", Devices.Select(device => device.Key + "\t" + device.Value));
                case "GetDeviceState":
                    return HasDevice(arguments[0]) ? "ACK\nOnline" : NoDevice(arguments[0]);
                case "SetOutputLinePattern":
                    if (!HasDevice(arguments[0]))
                        return NoDevice(arguments[0]);
                    Outputs[arguments[0] + "/" + arguments[1]] = arguments[2];
                    return "ACK\n" + arguments[1] + ": " + arguments[2];
                case "RefreshOutputLine":
                    if (!HasDevice(arguments[0]))
                        return NoDevice(arguments[0]);
                    string pattern;
                    return "ACK\n" + arguments[1] + ": " + (Outputs.TryGetValue(arguments[0] + "/" + arguments[1], out pattern) ? pattern : "off");
                case "Restart":
                    Restarts++;
                    if (arguments[1] == "True")
                        Outputs.Clear();
                    return "ACK\n";
                case "GetMode":
                    return "ACK\n" + Mode;
                case "SetClock":
                    Clock = arguments[0];
                    return "ACK\n";
                case "ExecuteRemoteCommand":
                    RemoteCommands.Add(arguments[0] + "/" + arguments[1] + ": " + arguments[2] + "(" + arguments[3] + ")");
                    return "ACK\n";
                case "ChangeCommunicationKey":
                    CommunicationKey = arguments[0];
                    return "ACK\n";
                case "SetLicenseFile":
                    var license = Decode(arguments[0]);
                    if (license == null || license.Length == 0)
                        return "NACK\nThe licence file is empty.";
                    LicenseFile = Encoding.UTF8.GetString(license);
                    return "ACK\n";
                case "UpdateFirmware":
                    var firmware = Decode(arguments[0]);
                    if (firmware == null || firmware.Length == 0)
                        return "NACK\nThe firmware file is empty.";
                    Firmware = firmware;
                    return "ACK\n";
                default:
                    return "NACK\nUnknown command " + code + ".";
            }
        }

        private static byte[] Decode(string base64)
        {
            try
            {
                return Convert.FromBase64String(base64);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private bool HasDevice(string internalAddress)
        {
            int address;
            return int.TryParse(internalAddress, out address) && Devices.ContainsKey(address);
        }

        private static string NoDevice(string internalAddress)
        {
            return "NACK\nNo device at address " + internalAddress + ".";
        }
    }
}
