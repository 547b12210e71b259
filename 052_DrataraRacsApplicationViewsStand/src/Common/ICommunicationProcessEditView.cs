/*
 * Defines the edit view of a communication process. The presenter fills the form from a process,
 * the list of time sources and the named values for alarm auto-confirm minutes, and then reads the
 * user's choices back through IsEnabled and Parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessEditView : IEditView, ICommunicationProcessEditViewLocalizableElements
    {
        ICommunicationProcessEditViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationProcess communicationProcess);

        void FillTimeSources(IList<ListItem> timeSources);

        void FillMinutesToAutoConfirmNamedValues(IList<ParameterValue> minutesToAutoConfirm);

        /// <summary>
        /// Both members read back from the view have only getters, so values reach the form only
        /// through the fill methods.
        /// </summary>
        bool IsEnabled { get; }

        IList<CommunicationProcessParameter> Parameters { get; }
    }
}
