// The plainest working form of the visitor edit dialog, which no file holds (see AccessUserVisitorPlainEditView).
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>An existing visitor's fields, with whether the visitor's card came back.</summary>
    public class AccessUserVisitorEditView : AccessUserVisitorPlainEditView, IAccessUserVisitorEditView
    {
        /// <summary>
        /// Created by the base's CheckField under the key "LabelCardNotReturned", the same key
        /// LabelCardNotReturned passes to SetLabel.
        /// </summary>
        private readonly CheckBox cardNotReturned;

        public AccessUserVisitorEditView()
        {
            // Added after all the shared rows, so it is the last row of the form.
            cardNotReturned = CheckField("LabelCardNotReturned", "Card not returned");
        }

        /// <summary>
        /// Typed view of the base handler; it is null when the handler does not implement the edit
        /// events interface.
        /// </summary>
        public new IAccessUserVisitorEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserVisitorEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The Companies button in the base calls this hook, and the edit view sends it to its own
        /// event.
        /// </summary>
        protected override void OnShowCompaniesCommand() => EventsHandler?.OnShowCompanyEditViewCommand();

        public void FillControls(AccessUserVisitor accessUserVisitor)
        {
            // With true the names are shown too, since an edited visitor keeps its own name.
            ShowVisitor(accessUserVisitor, true);
            cardNotReturned.Checked = accessUserVisitor.CardNotReturned;
        }

        /// <summary>
        /// Read live from the checkbox, so it reflects the operator's change and not the loaded
        /// value.
        /// </summary>
        public bool CardNotReturned => cardNotReturned.Checked;
        public void PrepareControlsInDefaultValueEditMode() { }
        public void PrepareControlsForNotFullEditMode() { }

        public string LabelCardNotReturned { set => SetLabel("LabelCardNotReturned", value); }
        public string LueVisitZoneClearButtonText { set { } }
    }
}
