/*
 * Defines the read-only details view of one communication process: a presenter attaches its events
 * handler, passes the process to FillControls and supplies the selectable time sources as list
 * items.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessDetailsView : IDetailsView, ICommunicationProcessDetailsViewLocalizableElements
    {
        ICommunicationProcessDetailsViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationProcess communicationProcess);

        /// <summary>
        /// Time sources arrive as generic list items rather than as domain entities.
        /// </summary>
        void FillTimeSources(IList<ListItem> timeSources);
    }
}
