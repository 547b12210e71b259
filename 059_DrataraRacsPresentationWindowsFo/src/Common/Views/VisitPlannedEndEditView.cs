/*
 * Shows a visit for editing: the visitor's name read-only, and the planned start and end each as a
 * separate date editor and time editor. FillControls splits a visit's DateTime values across these
 * editor pairs, and PlannedStartDate and PlannedEndDate join each pair back into one value through
 * DateTimeHelper. Command states control the OK button, validation errors are shown against the
 * end date editor, and the labels can be replaced through write-only properties.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class VisitPlannedEndEditView : EditView, IVisitPlannedEndEditView
    {
        public VisitPlannedEndEditView()
        {
            InitializeComponent(); 
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {

            // Code 1 is handled with no action, so the base view never sees it; code 4 drives the
            // OK button; every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    // The layout item stays visible only if the state is not Invisible and
                    // ButtonOkVisible is also true.
                    LayoutControlItemOk.Visibility = commandState != CommandState.Invisible && ButtonOkVisible
                        ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        public override void ClearControls()
        {
            txtVisitorName.Text = string.Empty;
            
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the end date editor is passed here, so errors are marked against that one
            // control.
            ShowErrors(validationResult, new Control[]
            {
                dateEditPlannedEnd
            });
        }

        protected override void SetActiveControl()
        {
            this.ActiveControl = dateEditPlannedEnd;
        }

        /// <summary>
        /// Hides the base property with a direct cast, so reading it fails if the base holds a
        /// handler of another type.
        /// </summary>
        public new IVisitEditViewEvents EventsHandler
        {
            get => (IVisitEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(Visit visit, AccessUserVisitor accessUserVisitor)
        {
            this.txtVisitorName.Text = accessUserVisitor.Name;
            // Only the date part goes to the date editor; the time part goes to the time editor on
            // the next line.
            this.dateEditPlannedStart.EditValue = visit.PlannedStart?.Date;
            this.timeEditPlannedStart.EditValue = visit.PlannedStart.ToTimeEditValue();


            this.dateEditPlannedEnd.EditValue = visit.PlannedEnd?.Date;
            this.timeEditPlannedEnd.EditValue = visit.PlannedEnd.ToTimeEditValue();
        }

        public void MakeAllControlsGrayedOut()
        {
            // Disables only the group holding the editors; the OK and Cancel buttons are in
            // layoutControlBase and stay enabled.
            layoutControlGroup1.Enabled = false;
        }

        public void ClearAllControls()
        {
            this.ClearAllControlsOn(this);
        }

        /// <summary>
        /// Walks the whole control tree depth-first and sets EditValue to null on every BaseEdit,
        /// including the read-only name box.
        /// </summary>
        private void ClearAllControlsOn(Control control)
        {
            foreach (Control item in control.Controls)
            {
                if (item is BaseEdit baseEdit)
                    baseEdit.EditValue = null;

                this.ClearAllControlsOn(item);
            }
        }

        /// <summary>
        /// Both editor values are converted with AsDateTimeValue and then joined by
        /// MargeDateAndTime.
        /// </summary>
        public DateTime? PlannedStartDate
            => DateTimeHelper.MargeDateAndTime(this.dateEditPlannedStart.EditValue.AsDateTimeValue(), this.timeEditPlannedStart.EditValue.AsDateTimeValue());

        public DateTime? PlannedEndDate
            => DateTimeHelper.MargeDateAndTime(this.dateEditPlannedEnd.EditValue.AsDateTimeValue(), this.timeEditPlannedEnd.EditValue.AsDateTimeValue());

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }
        /// <summary>
        /// Write-only; it replaces the caption set in the designer.
        /// </summary>
        public string LabelVisitorName { set => this.itemVisitorName.Text = value; }
        public string LabelPlannedStartDate { set => this.itemPlannedStartDate.Text = value; }
        public string LabelPlannedEndDate { set => this.itemPlannedEndDate.Text = value; }
    }
}
