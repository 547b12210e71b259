/*
 * Details view of an access controller's capability limits. It is filled from one capabilities
 * object and takes its column captions from its localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCapabilitiesView : IDetailsView, IAccessControllerCapabilitiesViewLocalizableElements
    {
        new IAccessControllerCapabilitiesViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fully qualified to pick the capabilities type from the Common entities namespace.
        /// </summary>
        void FillControls(Dratara.Domain.Common.Entities.AccessControllerCapabilities accessControllerCapabilities);
    }
}
