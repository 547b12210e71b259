/*
 * Adds a parameterless OnTestCommand to the base master-details events for image links.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{    
    public interface IImageLinkMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
