/*
 * SMS sending dialog built on the add view: filled with an address and a list of gates, it gives
 * back the entered phone number and a gate id.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISmsMessageSenderView : IAddView, ISmsMessageSenderViewLocalizableElements
    {
        ISmsMessageSenderViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(string address, IList<SmsGate> smsGates);
        string PhoneNumber { get; }
        /// <summary>
        /// SmsGateId is nullable, so a caller must handle the case with no value.
        /// </summary>
        int? SmsGateId { get; }
    }
}
