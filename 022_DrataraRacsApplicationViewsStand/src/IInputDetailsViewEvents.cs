/*
 * Adds a parameterless OnTestCommand to the base details-view events for inputs.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
