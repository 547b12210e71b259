/*
 * Contract for the dialog that lists location data per access user. The presenter fills it with
 * AccessUserLocationViewData rows and reads the focused row, and CCTV requests come back through
 * EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IAccessUsersLocationView : IDialog, ICommandSource, IDialogLocalizableElements, IAccessUsersLocationViewViewLocalizableElements
    {
        IAccessUsersLocationViewEvents EventsHandler { get; set; }

        void FillControls(IList<AccessUserLocationViewData> locationViewDataObjectsForUsers);

        AccessUserLocationViewData FocusedRow { get; }
    }
}
