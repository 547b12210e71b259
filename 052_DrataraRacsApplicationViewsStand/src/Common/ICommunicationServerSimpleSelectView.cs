/*
 * Defines a plain dialog for choosing a stored communication server. It is filled with
 * CommunicationServer entities and returns the chosen object's id.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerSimpleSelectView : IDialog, ICommandSource, ICommunicationServerSimpleSelectViewLocalizableElements, IDialogLocalizableElements
    {
        ICommunicationServerSimpleSelectViewEvents EventsHandler { get; set; }

        void FillControls(IList<CommunicationServer> communicationServers);

        /// <summary>
        /// Exposes only an enable call, so the OK button stays in whatever state the view sets
        /// until the handler calls this.
        /// </summary>
        void EnableOKButton();

        /// <summary>
        /// An int id rather than an entity, so the caller has to look the server up itself.
        /// </summary>
        int SelectedObjectId { get; }
    }

    public interface ICommunicationServerSimpleSelectViewEvents : IDialogEvents
    {
        void OnOKCommand();

        void OnCancelCommand();
    }

    public interface ICommunicationServerSimpleSelectViewLocalizableElements
    {
        string ItemObjectsToSelectText { set; }
    }
}
