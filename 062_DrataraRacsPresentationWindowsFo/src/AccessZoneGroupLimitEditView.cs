/*
 * A form for editing one access-zone group limit, built around a single edit control that fills
 * the view and does the actual work. Groups, limit choices and the record being edited are passed
 * into that control, and the chosen group ID and upper and lower limits are read back from it.
 * Label texts are also pushed into it. The view itself only handles the OK button's command state,
 * maps validation errors onto the control's three lookup editors, and exposes the events handler
 * under its specific interface type.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneGroupLimitEditView : EditView
                                   , IAccessZoneGroupLimitEditView
    {
        public AccessZoneGroupLimitEditView()
        {
            InitializeComponent();
        }

        #region Base class members override

        /// <summary>
        /// Test commands are ignored, Edit drives the OK button, and every other command goes to
        /// the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.Test:
                    break;
                case CommandCode.Edit:
                    // The button is disabled when IsEnabled says so, and hidden only when the
                    // state is Unavailable, so a disabled but available Edit still shows a
                    // greyed-out OK button.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Unavailable;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clearing is left entirely to the edit control; the base implementation is not called.
        /// </summary>
        public override void ClearControls()
        {
            accessZoneGroupLimitEditControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The result is matched against exactly these three editors, so a validation error for
            // any other field has no editor here to attach to.
            ShowErrors(validationResult
                       , accessZoneGroupLimitEditControl.lueGroup
                       , accessZoneGroupLimitEditControl.lueUpperLimit
                       , accessZoneGroupLimitEditControl.lueLowerLimit);
        }

        #endregion

        #region IAccessZoneGroupLimitEditView Members

        /// <summary>
        /// Hides the base property so callers get the specific events interface; the getter casts
        /// whatever the base holds, which throws InvalidCastException if a handler of another type
        /// was stored.
        /// </summary>
        public new IAccessZoneGroupLimitEditViewEvents EventsHandler
        {
            get { return (IAccessZoneGroupLimitEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Puts an existing limit into the editors. FillGroups and FillLimits supply the lookup
        /// lists that the group and limit editors pick from.
        /// </summary>
        public void FillControls(AccessZoneGroupLimit zoneGroupLimit)
        {
            accessZoneGroupLimitEditControl.FillGroupLimit(zoneGroupLimit);
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            accessZoneGroupLimitEditControl.FillGroups(groups);
        }

        public void FillLimits(IList<ParameterValue> parameterValues)
        {
            accessZoneGroupLimitEditControl.FillLimits(parameterValues);
        }

        /// <summary>
        /// GroupID, UpperLimit and LowerLimit are read live from the edit control each time, so
        /// they reflect what the user has currently selected.
        /// </summary>
        public int GroupID
        {
            get { return accessZoneGroupLimitEditControl.GroupID; }
        }

        public int UpperLimit
        {
            get { return accessZoneGroupLimitEditControl.UpperLimit; }
        }

        public int LowerLimit
        {
            get { return accessZoneGroupLimitEditControl.LowerLimit; }
        }

        #endregion

        /// <summary>
        /// Forwards the Test command to the presenter; nothing happens if no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #region IGroupLimitAssignViewLocalizableElements Members

        /// <summary>
        /// These localizable texts are write-only and go straight to the edit control's labels and
        /// the group combo's empty-value text.
        /// </summary>
        public string LabelGroup
        {
            set { accessZoneGroupLimitEditControl.LabelGroup = value; }
        }

        public string LabelUpperLimit
        {
            set { accessZoneGroupLimitEditControl.LabelUpperLimit = value; }
        }

        public string LabelLowerLimit
        {
            set { accessZoneGroupLimitEditControl.LabelLowerLimit = value; }
        }

        public string ComboBoxGroupNullText
        {
            set { accessZoneGroupLimitEditControl.ComboBoxGroupNullText = value; }
        }
        #endregion
    }
}
