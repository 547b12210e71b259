/*
 * Declares a license dialog for an access controller. A caller pushes controller details and
 * license text in, reads LicenseFileContent back, and gets commands through EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessControllerSetLicenseView : IEditView, IDialog, IAccessControllerSetLicenseViewLocalizableElements
    {
        IAccessControllerSetLicenseViewEvents EventsHandler { get; set; }

        void FillControls();

        void SetControllerInformation(AccessController accessController);

        string LicenseFileContent { get; }

        void FillLicenseFileContent(string licenseFileContent);
    }
}
