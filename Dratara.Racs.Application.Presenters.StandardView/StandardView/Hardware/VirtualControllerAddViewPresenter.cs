using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.VirtualController.Core;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds to the virtual controller server AddViewParameters.Id one of the virtual controllers its service offers
    /// (asked through the virtual controller service adapter): the new controller takes the chosen one's name (also as its type's name, which its details and
    /// documents show) and type (and with it whether it is an alarm or fire protection system), and the server's address, port, security mode and communication server. The systems to choose from are
    /// the stored list of virtual controller systems, or where it holds none, the systems of the controllers offered.
    /// </summary>
    [ViewPresenter]
    public class VirtualControllerAddViewPresenter : EntityAddViewPresenter<IVirtualControllerAddView, VirtualController>,
        IVirtualControllerAddViewPresenter, IVirtualControllerAddViewEvents
    {
        private IList<VirtualControllerData> _offeredControllers = new List<VirtualControllerData>();
        private VirtualControllerServer _server;

        public VirtualControllerAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualController;

        protected override void FillDefaults()
        {
            _server = OwnerId == 0 ? null : Services.Data<IVirtualControllerServerProxyService>().GetById(OwnerId);
            _offeredControllers = GetOfferedControllers();
            var systems = ListCache.Instance.List(ListType.VirtualControllerSystem);
            DialogView.FillVirtualControllerSystems(systems.Count > 0 ? systems : _offeredControllers.Select(c => c.System).Distinct().OrderBy(s => s)
                .Select(s => new ListItem { Name = s.ToString(), Value = s.ToString() }).ToList());
            DialogView.FillVirtualControllers(_offeredControllers);
        }

        /// <summary>The controllers the server's service offers; none when it has no server or the service does not answer.</summary>
        private IList<VirtualControllerData> GetOfferedControllers()
        {
            if (_server == null)
            {
                return new List<VirtualControllerData>();
            }
            try
            {
                return Services.Data<IVirtualControllerServiceAdapterFactory>().Create()
                    .GetVirtualControllers(new VirtualControllerServiceInfo(_server.Address, _server.Port, _server.SecurityMode));
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return new List<VirtualControllerData>();
            }
        }

        /// <summary>With no controller chosen the new one has no name, which its own rules refuse.</summary>
        protected override VirtualController ReadEntity()
        {
            var type = DialogView.ControllerType;
            var name = _offeredControllers.FirstOrDefault(c => c.Type == type)?.Name;
            return new VirtualController
            {
                Name = name,
                DisplayType = name,
                Type = type,
                IsAlarmSystem = VirtualControllerTypes.IsAlarmSystem(type),
                IsFireProtectionSystem = VirtualControllerTypes.IsFireProtectionSystem(type),
                VirtualControllerServerID = _server?.ID ?? 0,
                CommunicationServerID = _server?.CommunicationServerID,
                Address = _server?.Address,
                Port = _server?.Port ?? 0,
                SecurityMode = _server?.SecurityMode ?? 0
            };
        }

        protected override int InsertEntity(VirtualController controller) => Services.Data<IVirtualControllerProxyService>().Insert(controller);
    }
}
