// The host of the device and server stand-ins (the devices and servers themselves are not rebuilt): starts,
// on this machine, the stand-ins that a settings file names (stand-ins.xml beside it, or the file given), each
// at its port and holding what the file gives it, tells where each answers, and ends them, and the ffmpeg
// processes they started, on Ctrl+C or when it is stopped (SIGTERM). When one does not start (a busy port, an
// unknown element, a missing attribute), it tells which and why, ends those started and exits with 1.
//   <communicationServer port>       the program's communication server; its <controller addressWithPort
//                                    communicationKey signature mode>, each with its <device address name>
//                                    (no communicationKey: none, as a controller the program adds holds)
//   <virtualControllerService port>  the virtual controller service; the <controller system type name> it runs
//   <rtspCamera port user password>  a camera's RTSP server (any path; no user: no authentication)
//   <hanwhaCamera port user password>, its <channel name on>
//   <ipoxCamera port user password name digest>
//   <onvifCamera port user password sources>
//   <sdkDevice port user password channels>   a device of the camera vendors' device SDKs
//   <fingerprintReader discoveryPort finger>  the RFT1000 fingerprint reader; the file finger (beside the settings
//                                             file) is the finger on its sensor, its bytes the template read
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using CameraStandIns;
using MC16CommunicationServer;
using Mono.Unix;
using Mono.Unix.Native;
using RFT1000.StandIn;
using VirtualControllerService;

namespace StandInsHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var settings = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stand-ins.xml");
            IList<IDisposable> standIns;
            try
            {
                standIns = Start(XDocument.Load(settings, LoadOptions.SetBaseUri).Root, Console.Out);
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception.Message);
                return 1;
            }
            Console.WriteLine("Ctrl+C ends them.");
            UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
            foreach (var standIn in standIns)
                standIn.Dispose();
            return 0;
        }

        /// <summary>
        /// Starts the stand-ins the settings name and tells where each answers; when one does not start, ends those started
        /// and throws, naming it.
        /// </summary>
        public static IList<IDisposable> Start(XElement settings, TextWriter log)
        {
            var standIns = new List<IDisposable>();
            foreach (var element in settings.Elements())
            {
                try
                {
                    var port = (int?)element.Attribute("port") ?? 0;
                    var user = (string)element.Attribute("user");
                    var password = (string)element.Attribute("password");
                    switch (element.Name.LocalName)
                    {
                        case "communicationServer":
                            var server = new StandInCommunicationServer(IPAddress.Loopback, port);
                            standIns.Add(server);
                            foreach (var controller in element.Elements("controller"))
                            {
                                var added = server.AddController((string)controller.Attribute("addressWithPort"), (string)controller.Attribute("communicationKey") ?? "");
                                added.Signature = (string)controller.Attribute("signature");
                                added.Mode = (string)controller.Attribute("mode") ?? added.Mode;
                                foreach (var device in controller.Elements("device"))
                                    added.Devices[(int)device.Attribute("address")] = (string)device.Attribute("name");
                            }
                            port = server.Port;
                            break;
                        case "virtualControllerService":
                            var service = new StandInVirtualControllerService(IPAddress.Loopback, port);
                            standIns.Add(service);
                            foreach (var controller in element.Elements("controller"))
                                service.Run((byte)(int)controller.Attribute("system"), (int)controller.Attribute("type"), (string)controller.Attribute("name"));
                            port = service.Port;
                            break;
                        case "rtspCamera":
                            var rtsp = new RtspServerStandIn(user, password, port);
                            standIns.Add(rtsp);
                            port = rtsp.Port;
                            break;
                        case "hanwhaCamera":
                            standIns.Add(new HanwhaCameraStandIn("127.0.0.1", port, user, password,
                                element.Elements("channel").Select(channel => ((string)channel.Attribute("name"), (bool)channel.Attribute("on"))).ToArray()));
                            break;
                        case "ipoxCamera":
                            var ipox = new IpoxCameraStandIn(user, password, (string)element.Attribute("name"), (bool)element.Attribute("digest"), port);
                            standIns.Add(ipox);
                            port = ipox.Port;
                            break;
                        case "onvifCamera":
                            var onvif = new OnvifCameraStandIn(user, password, (int)element.Attribute("sources"), port);
                            standIns.Add(onvif);
                            port = onvif.Port;
                            break;
                        case "sdkDevice":
                            var sdkDevice = new SdkDeviceStandIn(user, password, (int)element.Attribute("channels"), port);
                            standIns.Add(sdkDevice);
                            port = sdkDevice.Port;
                            break;
                        case "fingerprintReader":
                            port = (int)element.Attribute("discoveryPort");
                            var finger = (string)element.Attribute("finger");
                            var fingerBytes = finger == null ? null : File.ReadAllBytes(element.BaseUri == "" ? finger : new Uri(new Uri(element.BaseUri), finger).LocalPath);
                            standIns.Add(new RFT1000Reader(port) { Finger = fingerBytes });
                            break;
                        default:
                            throw new InvalidDataException("No stand-in is called " + element.Name.LocalName + ".");
                    }
                    log.WriteLine(element.Name.LocalName + " answers on 127.0.0.1:" + port);
                }
                catch (Exception exception)
                {
                    foreach (var standIn in standIns)
                        standIn.Dispose();
                    throw new InvalidDataException("<" + string.Join(" ", new object[] { element.Name }.Concat(element.Attributes())) + "> did not start: "
                        + exception.Message, exception);
                }
            }
            return standIns;
        }
    }
}
