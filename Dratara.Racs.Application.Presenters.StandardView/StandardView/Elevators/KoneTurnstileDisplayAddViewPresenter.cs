using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a turnstile display to the KONE virtual controller AddViewParameters.Id names: its access point, the
    /// KONE terminal (one of the controller's DOPs) and the floor and side its calls start from.
    /// </summary>
    [ViewPresenter]
    public class KoneTurnstileDisplayAddViewPresenter : EntityAddViewPresenter<IKoneTurnstileDisplayAddView, KoneTurnstileDisplay>,
        IKoneTurnstileDisplayAddViewPresenter, IKoneTurnstileDisplayAddViewEvents
    {
        public KoneTurnstileDisplayAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTurnstileDisplay;

        /// <summary>The KONE terminals of the controller: its DOPs, by their KONE number.</summary>
        internal static Dictionary<int, string> Terminals(IServiceProvider services, int virtualControllerId)
        {
            return services.Data<IKoneGroupControllerDopProxyService>().GetByControllerId(virtualControllerId)
                .GroupBy(d => d.KoneDopID).ToDictionary(g => g.Key, g => g.First().Name);
        }

        /// <summary>The sides of a floor a call starts from (a floor mask's front and rear).</summary>
        internal static IList<ListItem> Sides()
        {
            return new[] { new ListItem { Name = "Front", Value = "1" }, new ListItem { Name = "Rear", Value = "2" } };
        }

        /// <summary>The displays with their source side named as the dialogs' side list names it, for the lists.</summary>
        internal static KoneTurnstileDisplay[] NameSides(KoneTurnstileDisplay[] displays)
        {
            foreach (var display in displays)
                display.KoneSourceSideName = Sides().FirstOrDefault(s => s.Value == display.KoneSourceFloorSide.ToString())?.Name;
            return displays;
        }

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                var view = DialogView;
                view.FillAccessPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
                view.FillTerminals(Terminals(Services, OwnerId));
                view.FillSourceFloors(Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(OwnerId));
                view.FillSourceSides(Sides());
                view.SetDefaultValues(new KoneTurnstileDisplay { VirtualControllerID = OwnerId });
            });
        }

        protected override KoneTurnstileDisplay ReadEntity()
        {
            var view = DialogView;
            return new KoneTurnstileDisplay
            {
                VirtualControllerID = OwnerId, Name = view.TurnstileDisplayName, Description = view.Description, AccessPointID = view.AccessPointID,
                KoneTerminalID = view.TerminalId, SourceFloorID = view.SourceFloorId, KoneSourceFloorSide = view.SourceSide, AuditRecord = view.AuditRecord
            };
        }

        protected override int InsertEntity(KoneTurnstileDisplay entity) => Services.Data<IKoneTurnstileDisplayProxyService>().Insert(entity);
    }
}
