/*
 * Runs the add dialog for a perimeter zone under a communication server. FillView loads the keypad
 * shortcut choices and prefills the dialog from the server's template zone, ReadEntity builds the
 * new zone from the dialog's fields, and InsertEntity sends it through the perimeter zone proxy
 * service and returns the id the service gives back.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a perimeter zone to a communication server (AddViewParameters.Id), starting from the
    /// template zone's values.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneAddViewPresenter : EntityAddViewPresenter<IPerimeterZoneAddView, PerimeterZone>, IPerimeterZoneAddViewPresenter, IPerimeterZoneAddViewEvents
    {
        public PerimeterZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        /// <summary>
        /// Resolved through the server proxy on every access.
        /// </summary>
        private IPerimeterZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>(); }
        }

        /// <summary>
        /// Shortcut choices are loaded before the template's values are applied. Returns true
        /// whether or not the server has a template; with none, no defaults are set.
        /// </summary>
        protected override bool FillView()
        {
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            var template = ZoneService.GetTemplate();
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            return true;
        }

        /// <summary>
        /// Only the owner id and the four dialog fields are set, so anything the template held that
        /// the dialog does not show is not carried over.
        /// </summary>
        protected override PerimeterZone ReadEntity()
        {
            return new PerimeterZone
            {
                CommunicationServerID = OwnerId,
                Name = DialogView.ZoneName,
                LcdMessage = DialogView.LcdMessage,
                KeypadShortcut = DialogView.KeypadShortcut,
                Description = DialogView.Description
            };
        }

        protected override int InsertEntity(PerimeterZone entity)
        {
            return ZoneService.Insert(entity);
        }
    }
}
