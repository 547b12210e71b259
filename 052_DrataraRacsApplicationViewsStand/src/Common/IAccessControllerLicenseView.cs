/*
 * Declares a details view that shows controller license text passed in as one string. It reuses
 * the generic details labels, and its events add a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerLicenseView : IDetailsView, IDetailsViewLocalizableElements, IAccessControllerLicenseViewLocalizableElements
    {
        IAccessControllerLicenseViewEvents EventsHandler { get; set; }

        void FillControls(string licenseText);
    }

    public interface IAccessControllerLicenseViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();

    }
}
