/*
 * Assign events plus a command that opens the card template module.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateSelectViewEvents : IAssignViewEvents
    {
        void OnOpenCardTemplateModule();
    }
}
