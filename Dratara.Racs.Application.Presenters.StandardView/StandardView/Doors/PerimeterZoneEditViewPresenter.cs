/*
 * Runs the edit dialog for one perimeter zone. The base class calls GetEntity to load the zone,
 * FillControls to show it, ReadControls to copy the user's changes back onto an entity, and
 * UpdateEntity to save, and every server call goes through the perimeter zone proxy service.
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
    /// Edits a perimeter zone's name, LCD message, keypad shortcut and description.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneEditViewPresenter : EntityEditViewPresenter<IPerimeterZoneEditView, PerimeterZone>, IPerimeterZoneEditViewPresenter, IPerimeterZoneEditViewEvents
    {
        public PerimeterZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        private IPerimeterZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>(); }
        }

        protected override PerimeterZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(PerimeterZone entity)
        {
            // Shortcut choices are loaded before the zone's values, as in the add dialog.
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Overwrites only the four fields the dialog edits; the communication server and any other
        /// property keep the values the entity already had.
        /// </summary>
        protected override void ReadControls(PerimeterZone entity)
        {
            entity.Name = DialogView.ZoneName;
            entity.LcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// Hands the loaded copy, the edited copy and the clientWins flag straight to the service;
        /// no conflict handling happens in this class.
        /// </summary>
        protected override void UpdateEntity(PerimeterZone original, PerimeterZone modified, bool clientWins)
        {
            ZoneService.Update(original, modified, clientWins);
        }
    }
}
