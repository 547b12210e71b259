namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    /// <summary>
    /// Extends IAddViewEvents with one parameterless OnTestCommand callback.
    /// </summary>
    public interface IOrganizationAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
