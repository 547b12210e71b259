/*
 * Shows and edits an access credential's usage limits. FillView loads the credential by
 * EditedRowId into _credential and fills the view: the credential name, a 0–127 pick list for each
 * limit, and the zones of advanced zone controllers. It then makes the view read-only or shows OK,
 * and finally runs OnAccessZoneChanged to show the selected zone's controller and the credential's
 * current limits. UpdateDataInDatasource writes the view's values onto a copy of _credential, so
 * FillView must have succeeded before a save.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The usage limits of the credential EditViewParameters.Id (uses and days remaining, absentee limit), which the
    /// zones of advanced zone controllers enforce: shown for the zone chosen and, unless the parameters ask only to show
    /// them, stored on the credential.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialUsageLimitsEditViewPresenter : EditViewPresenter<IAccessCredentialUsageLimitsEditView>,
        IAccessCredentialUsageLimitsEditViewPresenter, IAccessCredentialUsageLimitsEditViewEvents
    {
        /// <summary>The highest value a limit takes (for the days: no limit).</summary>
        private const int HighestLimit = 127;

        /// <summary>
        /// Set by FillView, this is both the source of the shown limits and the unchanged original
        /// passed to Update.
        /// </summary>
        private AccessCredential _credential;

        public AccessCredentialUsageLimitsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(2138, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessCredential;

        /// <summary>
        /// False when the parameters are missing or of another type, so the view is editable by
        /// default.
        /// </summary>
        private bool ReadOnly => (ViewParameters as AccessCredentialUsageLimitsEditViewParameters)?.ReadOnly ?? false;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override bool FillView()
        {
            try
            {
                _credential = Credentials.GetById(EditedRowId);
                // An unknown ID ends the load with false and nothing filled.
                if (_credential == null)
                {
                    return false;
                }
                // Holds only the IDs of advanced zone controllers; a zone is offered when its
                // controller is one of them, so zones without a controller are left out.
                var controllers = Services.Data<IAccessControllerProxyService>().GetAll()
                    .Where(c => c.Type == AccessControllerType.AdvancedZoneController).Select(c => c.ID).ToList();
                DialogView.FillCredentialName(_credential.Name);
                // HighestLimit + 1 values, 0 through 127, each named by its own number.
                DialogView.FillLimitAvailableValues(Enumerable.Range(0, HighestLimit + 1)
                    .Select(v => new ParameterValue { Name = v.ToString(), Value = v }).ToList());
                DialogView.FillAccessZones(Services.Data<IAccessZoneProxyService>().GetAllListItems()
                    .Where(z => z.AccessControllerID != null && controllers.Contains(z.AccessControllerID.Value)).ToList());
                if (ReadOnly)
                {
                    DialogView.SetToReadOnly();
                }
                else
                {
                    DialogView.ShowOkButton();
                }
                // Runs last so that the controller name and limits match whatever zone the freshly
                // filled list selects.
                OnAccessZoneChanged();
                return true;
            }
            catch (Exception e)
            {
                // The error is kept in LastException and logged instead of thrown; the false
                // result tells the base that loading failed.
                LastException = e;
                Logger?.Error(e, e.Message);
                return false;
            }
        }

        public void OnAccessZoneChanged()
        {
            var zoneId = DialogView.SelectedAccessZoneId;
            // With no zone selected, the zone, the controller and the controller name all stay
            // null.
            var zone = zoneId == null ? null : Services.Data<IAccessZoneProxyService>().GetById(zoneId.Value);
            var controller = zone?.AccessControllerID == null ? null : Services.Data<IAccessControllerProxyService>().GetById(zone.AccessControllerID.Value);
            DialogView.FillControllerName(controller?.Name);
            // The limits shown come from the credential itself, so they do not change with the
            // zone picked; the guard covers a call made before FillView has loaded the credential.
            if (_credential != null)
            {
                DialogView.FillCurrentLimits(_credential.UsesRemaining, _credential.DaysRemaining, _credential.AbsenteeLimit);
            }
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // A read-only view never stores anything, even if OK is reached.
            if (ReadOnly)
            {
                return EditViewDialogResult.Canceled;
            }
            try
            {
                // The clone carries the new values while _credential stays as it was, so Update
                // receives both the before and the after state.
                var changed = _credential.Clone<AccessCredential>();
                changed.UsesRemaining = DialogView.UsesRemaining;
                changed.DaysRemaining = DialogView.DaysRemaining;
                // An empty absentee limit is stored as 0.
                changed.AbsenteeLimit = DialogView.AbsenteeLimit ?? 0;
                Credentials.Update(_credential, changed, true);
                return EditViewDialogResult.Success;
            }
            catch (Exception e)
            {
                // As in FillView, the exception is kept and logged, and Error is returned in place
                // of throwing.
                LastException = e;
                Logger?.Error(e, e.Message);
                return EditViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
