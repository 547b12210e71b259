// Stand-in for the access-control system's licence server (net.tcp://127.0.0.1:port/LicenseManagementService): no
// licence exists here, so every status query is refused with LicenseFileNotFound.
using System;
using System.ServiceModel;
using SeldeVia.LicenseManagementService;

namespace RacsIntegrationServices
{
    [ServiceContract(Name = "ILicenseManagementService", Namespace = "http://www.vendor.example/communication")]
    public interface ILicenseStatusService
    {
        [OperationContract]
        LicenseState GetLicenseStatus(string product);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class LicenseServerHost : ILicenseStatusService, IDisposable
    {
        private readonly ServiceHost _host;

        public LicenseServerHost(int port)
        {
            _host = new ServiceHost(this);
            _host.AddServiceEndpoint(typeof(ILicenseStatusService), new NetTcpBinding(SecurityMode.None),
                $"net.tcp://127.0.0.1:{port}/LicenseManagementService");
        }

        public void Start()
        {
            _host.Open();
        }

        public LicenseState GetLicenseStatus(string product)
        {
            return new LicenseState { _state = LicenseStates.LicenseFileNotFound };
        }

        public void Dispose()
        {
            _host.Close();
        }
    }
}
