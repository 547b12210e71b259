using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Fingerprint.Common;
using Microsoft.Practices.Unity;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Reads a finger at the fingerprint reader the application registers (RFT1000), the first one its discovery finds:
    /// the finger is enrolled in the reader's two scans and verified, and the template read, in hex digits, is the
    /// factor's value; the reader keeps no user of it. A failure is shown, and then the value is null.
    /// </summary>
    internal static class FingerprintReading
    {
        internal static string Read(IServiceProvider services, IViewLoader viewLoader)
        {
            try
            {
                var provider = services.GetService<IServerProxy>().GetService<IUnityContainer>().Resolve<IFingerprintDeviceProvider>("RFT1000");
                var found = provider.GetDevices().FirstOrDefault();
                if (found == null)
                {
                    viewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                    return null;
                }
                var device = provider.CreateDevice(new LanConnectionParameters { IPAddress = found.IPAddress, Port = found.Port });
                device.Connect();
                try
                {
                    var userId = device.FirstScanWithAutoId(false);
                    device.SecondScan(userId);
                    var template = device.VerifyScanAndGetUserFingerprint(userId);
                    device.DeleteUser(userId);
                    return string.Concat(template.Select(b => b.ToString("X2")));
                }
                finally
                {
                    device.Disconnect();
                }
            }
            catch (Exception e)
            {
                viewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
                return null;
            }
        }
    }
}
