using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Dialog that sends a new communication key to one access controller; the key is entered twice.
    /// </summary>
    public interface IAccessControllerChangeKeyView : IEditView, IDialog
    {
        IAccessControllerChangeKeyViewEvents EventsHandler { get; set; }

        void SetControllerInformation(AccessController accessController);

        string CommunicationKey { get; }

        string CommunicationKeyConfirmation { get; }
    }
}
