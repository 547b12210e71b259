/*
 * Declares a dialog showing a grid of CredentialAuthenticationFactor entries, a list of credential
 * owners and a report built from four texts the caller supplies, with close and report commands.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface INonUniquePinFactorListView : IDialog, ICommandSource, IDialogLocalizableElements, INonUniquePinFactorListViewViewLocalizableElements
    {
        /// <summary>
        /// Per the caption interface, each entry's row shows the credential id and name, owner, and
        /// factor id and name.
        /// </summary>
        void FillControls(IList<CredentialAuthenticationFactor> nonUniquePinFactors);
        void FillCredentialsOwnerList(IList<ListItem> listItems);
        /// <summary>
        /// The date arrives already as text, so its format is fixed by the caller, not by the view.
        /// </summary>
        void ShowReport(string reportHeader, string reportFooter, string reportCreatedBy,string reportDateText);

    }

    /// <summary>
    /// Carries this dialog's close and report commands.
    /// </summary>
    public interface INonUniquePinFactorListViewEvents : IDialogEvents
    {
        void OnCancelCommand();
        void OnReportCommand();
    }

    public interface INonUniquePinFactorListViewViewLocalizableElements
    {
        string GridColumnCredentialIdCaption { set; }
        string GridColumnCredentialNameCaption { set; }
        string GridColumnOwnerCaption { set; }
        string GridColumnFactorIdCaption { set; }
        string GridColumnFactorNameCaption { set; }

        string BtnCloseCaption { set; }
        string BtnReportCaption { set; }
    }
}
