namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;

    /// <summary>
    /// Adds a no-argument OnTestCommand callback to the events inherited from IAssignViewEvents.
    /// </summary>
    public interface IOrganizationAccessUserAssetAssignViewEvents:IAssignViewEvents
    {
        void OnTestCommand();
    }
}
