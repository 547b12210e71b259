/*
 * Declares a dialog that edits the usage limits of an access credential for an access zone. The
 * caller fills in the credential, the zones, the allowed limit values and the current limits. It
 * then reads back the selected zone and the three limits, each a nullable int like the values
 * FillCurrentLimits takes.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessCredentialUsageLimitsEditView : IEditView, IDialog, IAccessCredentialUsageLimitsEditViewLocalizableElements
    {
        IAccessCredentialUsageLimitsEditViewEvents EventsHandler { get; set; }

        void FillCredentialName(string credentialName);

        void FillAccessZones(IList<AccessZone> zones);

        void FillLimitAvailableValues(IList<ParameterValue> values);

        void FillCurrentLimits(int? usesRemaining, int? daysRemaining, int? absenteeLimit);

        void FillControllerName(string controllerName);

        void SetToReadOnly();

        void ShowOkButton();

        int? SelectedAccessZoneId { get; }

        int? UsesRemaining { get; }

        int? DaysRemaining { get; }

        int? AbsenteeLimit { get; }
    }
}
