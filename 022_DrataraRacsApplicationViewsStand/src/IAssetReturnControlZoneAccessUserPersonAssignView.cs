using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog for assigning persons to an asset return control zone.
    /// </summary>
    public interface IAssetReturnControlZoneAccessUserPersonAssignView : IAssignView, IAssignViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is shown.
        /// </summary>
        IAssetReturnControlZoneAccessUserPersonAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="accessUserPersons">Set of data for initialization controls (can not be null)</param>
        void FillControls(AccessUserPerson[] accessUserPersons);

    }
}
