/*
 * Edit-screen contract for an SMS gate with the same members as the add screen, except that
 * SetEditValues loads the existing entity; the provider list, provider byte, parameter list, last
 * test phone number and test SMS dialog result are exposed.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmsGateEditView : IEditView, ISmsGateEditViewLoacalizableElements
    {
        ISmsGateEditViewEvents EventsHandler { get; set; }

        void SetEditValues(SmsGate smsGate);

        void FillSmsGateProviders(IList<ListItem> providers);

        void SetProviderEditControl(byte provider);

        string ObjectName { get; }

		byte Provider { get; }

        string Description { get; }

        string LastTestPhoneNumber { get; }

        IList<SmsGateParameter> GateParameters { get; }

        bool ShowSendTestSmsDialog();
    }
}
