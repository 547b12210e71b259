/*
 * Callbacks for the input add form: the base add-view events, OnTestCommand, and
 * OnDeviceObjectChanged for when the selected device object changes.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputAddViewEvents : IAddViewEvents
    {
        
        void OnTestCommand();
        void OnDeviceObjectChanged();
    }
}
