/*
 * Extends the base assigned-list events with a parameterless OnTestCommand for the image link
 * event list.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEventAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
