/*
 * Grid contract for SMS gates: FillControls receives the array of gates to list, and list commands
 * go to EventHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmsGateListView : IListView, ISmsGateListViewLocalizableElements
    {
        ISmsGateListViewEvents EventHandler { get; set; }

        void FillControls(SmsGate[] smsGates);
    }
}
