using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление журнала назначенных точке доступа входных сигналов считывателя.
    /// </summary>
    public interface IAccessPointCredentialDataInputAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointCredentialDataInputAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the list with the assigned reader inputs.
        /// </summary>
        void FillControls(CredentialDataInput[] credentialDataInputs);
    }
}
