/*
 * A DevExpress edit form for one visit. It shows the visitor name and the planned start and end as
 * read-only fields, and it takes the actual start and end as separate date and time editors, plus
 * a status picked from a combo box. A presenter fills the status list with FillStatuses and the
 * values with FillControls. It then reads StartDate, EndDate and Status back, and each date getter
 * merges its date editor with its time editor. The date editors' change handlers keep each time
 * editor read-only until its date has a value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class VisitEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, IVisitEditView, IVisitEditViewEvents
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtVisitorName;
        private LayoutControlItem itemVisitorName;
        private TimeEdit timeEditStart;
        private DateEdit dateEditStart;
        private LayoutControlItem itemStartTime;
        private LayoutControlItem itemStartDate;
        private TimeEdit timeEditEnd;
        private DateEdit dateEditEnd;
        private LayoutControlItem itemEndTime;
        private LayoutControlItem itemEndDate;
        private ImageComboBoxEdit cmbStatuses;
        private LayoutControlItem itemStatus;
        private TimeEdit timeEditPlannedEnd;
        private DateEdit dateEditPlannedEnd;
        private TimeEdit timeEditPlannedStart;
        private DateEdit dateEditPlannedStart;
        private LayoutControlItem itemPlannedStartDate;
        private LayoutControlItem itemPlannedStartTime;
        private LayoutControlItem itemPlannedEndDate;
        private LayoutControlItem itemPlannedEndTime;

        public VisitEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A time cannot be typed without a date: clearing the start date locks the start time
        /// again.
        /// </summary>
        private void DateEditStart_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEditStart.EditValue == null)
            {
                timeEditStart.ReadOnly = true;
            }
            else
            {
                timeEditStart.ReadOnly = false;
            }
        }

        private void DateEditEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEditEnd.EditValue == null)
            {
                timeEditEnd.ReadOnly = true;
            }
            else
            {
                timeEditEnd.ReadOnly = false;
            }
        }

        /// <summary>
        /// Command code 1 is ignored, so its state changes leave the view unchanged. Code 4 drives
        /// the OK button, and every other code goes to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState == CommandState.Unavalaible ? false : true;
                    // The layout slot is hidden both when the command is unavailable and when
                    // ButtonOkVisible is false. In that second case the button itself stays
                    // visible but has no room in the layout.
                    LayoutControlItemOk.Visibility = commandState == CommandState.Unavalaible || !ButtonOkVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the visitor name and the actual dates are reset; the time, planned and status
        /// editors keep their values. Nulling the dates fires the change handlers, which turn both
        /// time editors read-only.
        /// </summary>
        public override void ClearControls()
        {
            txtVisitorName.Text = String.Empty;

            dateEditStart.EditValue = null;
            dateEditEnd.EditValue = null;
        }

        /// <summary>
        /// Errors are attached to the start date, end date and status editors only; the time
        /// editors are not passed.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, dateEditStart, dateEditEnd, cmbStatuses);
        }


        /// <summary>
        /// The getter casts the base handler, so it throws if a handler that does not implement
        /// IVisitEditViewEvents was set through the base property; a null handler casts to null.
        /// </summary>
        public new IVisitEditViewEvents EventsHandler
        {
            set
            {
                base.EventsHandler = value;
            }
            get
            {
                return (IVisitEditViewEvents)base.EventsHandler;
            }
        }

        /// <summary>
        /// Each moment is split into two parts. For a start at 14:30, the date editor gets that day
        /// at midnight and the time editor gets 14:30 on day one of year 1. A null visit or visitor
        /// throws.
        /// </summary>
        public void FillControls(Visit visit, AccessUserVisitor accessUserVisitor)
        {
            txtVisitorName.Text = accessUserVisitor.Name;


            dateEditPlannedStart.EditValue = visit.PlannedStart?.Date;
            dateEditStart.EditValue = visit.Start?.Date;

            dateEditPlannedEnd.EditValue = visit.PlannedEnd?.Date;
            dateEditEnd.EditValue = visit.End?.Date;

            
            // new DateTime(0) is midnight of DateTime.MinValue, so a missing time shows as 00:00
            // and the editor is never null after filling.
            timeEditPlannedStart.EditValue = visit.PlannedStart == null ? new DateTime(0) : new DateTime(visit.PlannedStart.Value.TimeOfDay.Ticks);
            timeEditStart.EditValue = visit.Start == null ? new DateTime(0) : new DateTime(visit.Start.Value.TimeOfDay.Ticks);

            timeEditPlannedEnd.EditValue = visit.PlannedEnd == null ? new DateTime(0) : new DateTime(visit.PlannedEnd.Value.TimeOfDay.Ticks);
            timeEditEnd.EditValue = visit.End == null ? new DateTime(0) : new DateTime(visit.End.Value.TimeOfDay.Ticks);

            cmbStatuses.EditValue = visit.Status;
        }

        /// <summary>
        /// Items are appended without clearing, so a second call duplicates them. byte.Parse throws
        /// on values that are not whole numbers from 0 to 255, and -1 means no image.
        /// </summary>
        public void FillStatuses(IList<ListItem> statuses)
        {
            foreach (ListItem status in statuses)
                cmbStatuses.Properties.Items.Add(new ImageComboBoxItem(status.Name, byte.Parse(status.Value), -1));
        }

        /// <summary>
        /// Disabling the root group disables every item inside it at once.
        /// </summary>
        public void MakeAllControlsGrayedOut()
        {
            layoutControlGroup1.Enabled = false;
        }

        public void MakeReadonlyStartDateTimeControls()
        {
            dateEditStart.Properties.ReadOnly = timeEditStart.Properties.ReadOnly = true;
        }

        public void MakeReadonlyEndDateTimeControls()
        {
            dateEditEnd.Properties.ReadOnly = timeEditEnd.Properties.ReadOnly = true;
        }

        public void ClearAllControls()
        {
            ClearAllControlsOn(this);
        }

        /// <summary>
        /// Recurses through child controls at any depth and nulls the value of every BaseEdit it
        /// finds, which also fires the date editors' change handlers.
        /// </summary>
        private void ClearAllControlsOn(Control control)
        {
            foreach (Control childControl in control.Controls)
            {

                if (childControl is BaseEdit)
                {
                    ((BaseEdit)childControl).EditValue = null;
                }
                ClearAllControlsOn(childControl);
            }
        }

        /// <summary>
        /// Focus goes to the first editable control in the order start date, end date, status; if
        /// all three are read-only, focus is left unchanged.
        /// </summary>
        public void SetFirstNonReadonlyControlAsActive()
        {
            if (!dateEditStart.ReadOnly)
                ActiveControl = dateEditStart;
            else if (!dateEditEnd.ReadOnly)
                ActiveControl = dateEditEnd;
            else if (!cmbStatuses.ReadOnly)
                ActiveControl = cmbStatuses;
        }

        public DateTime? StartDate
        {
            get { return DateTimeHelper.MargeDateAndTime(ConversionHelper.AsDateTimeValue(dateEditStart.EditValue), ConversionHelper.AsDateTimeValue(timeEditStart.EditValue)); }
        }

        public DateTime? EndDate
        {
            get { return DateTimeHelper.MargeDateAndTime(ConversionHelper.AsDateTimeValue(dateEditEnd.EditValue), ConversionHelper.AsDateTimeValue(timeEditEnd.EditValue)); }
        }

        /// <summary>
        /// Convert.ToByte(null) returns 0, so an empty combo reads as status 0.
        /// </summary>
        public byte Status
        {
            get
            {
                return Convert.ToByte(cmbStatuses.EditValue);
            }
        }

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }


        /// <summary>
        /// These setters only change the layout captions; the time items have no caption setters
        /// because their text is hidden.
        /// </summary>
        public string LabelVisitorName
        {
            set
            {
                itemVisitorName.Text = value;
            }
        }

        public string LabelPlannedStartDate
        {
            set
            {
                itemPlannedStartDate.Text = value;
            }
        }
        
        public string LabelPlannedEndDate
        {
            set
            {
                itemPlannedEndDate.Text = value;
            }
        }

        public string LabelStartDate
        {
            set
            {
                itemStartDate.Text = value;
            }
        }

        public string LabelEndDate
        {
            set
            {
                itemEndDate.Text = value;
            }
        }

        public string LabelStatus
        {
            set
            {
                itemStatus.Text = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers are attached after the date editors are set to null, so that first null
        /// does not fire them. That is why both actual time editors are marked read-only here
        /// directly.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl2 = new LayoutControl();
            timeEditPlannedEnd = new TimeEdit();
            dateEditPlannedEnd = new DateEdit();
            timeEditPlannedStart = new TimeEdit();
            dateEditPlannedStart = new DateEdit();
            cmbStatuses = new ImageComboBoxEdit();
            timeEditStart = new TimeEdit();
            dateEditStart = new DateEdit();
            txtVisitorName = new TextEdit();
            timeEditEnd = new TimeEdit();
            dateEditEnd = new DateEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            itemVisitorName = new LayoutControlItem();
            itemStartTime = new LayoutControlItem();
            itemStartDate = new LayoutControlItem();
            itemEndTime = new LayoutControlItem();
            itemEndDate = new LayoutControlItem();
            itemStatus = new LayoutControlItem();
            itemPlannedStartDate = new LayoutControlItem();
            itemPlannedStartTime = new LayoutControlItem();
            itemPlannedEndDate = new LayoutControlItem();
            itemPlannedEndTime = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)timeEditPlannedEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditPlannedStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbStatuses.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtVisitorName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemVisitorName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemStartDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedStartDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedEndTime).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 189);
            layoutControlBase.Size = new System.Drawing.Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(timeEditPlannedEnd);
            layoutControl2.Controls.Add(dateEditPlannedEnd);
            layoutControl2.Controls.Add(timeEditPlannedStart);
            layoutControl2.Controls.Add(dateEditPlannedStart);
            layoutControl2.Controls.Add(cmbStatuses);
            layoutControl2.Controls.Add(timeEditStart);
            layoutControl2.Controls.Add(dateEditStart);
            layoutControl2.Controls.Add(txtVisitorName);
            layoutControl2.Controls.Add(timeEditEnd);
            layoutControl2.Controls.Add(dateEditEnd);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(447, 0, 650, 400);
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(400, 169);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // timeEditPlannedEnd
            // 
            controlIdExtender.SetControlId(timeEditPlannedEnd, null);
            timeEditPlannedEnd.EditValue = new DateTime(2020, 2, 17, 0, 0, 0, 0);
            timeEditPlannedEnd.Location = new System.Drawing.Point(286, 88);
            timeEditPlannedEnd.Name = "timeEditPlannedEnd";
            timeEditPlannedEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            timeEditPlannedEnd.Properties.ReadOnly = true;
            timeEditPlannedEnd.Size = new System.Drawing.Size(110, 20);
            timeEditPlannedEnd.StyleController = layoutControl2;
            timeEditPlannedEnd.TabIndex = 27;
            // 
            // dateEditPlannedEnd
            // 
            controlIdExtender.SetControlId(dateEditPlannedEnd, null);
            dateEditPlannedEnd.EditValue = null;
            dateEditPlannedEnd.Location = new System.Drawing.Point(106, 88);
            dateEditPlannedEnd.Name = "dateEditPlannedEnd";
            dateEditPlannedEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditPlannedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditPlannedEnd.Properties.ReadOnly = true;
            dateEditPlannedEnd.Size = new System.Drawing.Size(172, 20);
            dateEditPlannedEnd.StyleController = layoutControl2;
            dateEditPlannedEnd.TabIndex = 26;
            // 
            // timeEditPlannedStart
            // 
            controlIdExtender.SetControlId(timeEditPlannedStart, null);
            timeEditPlannedStart.EditValue = new DateTime(2020, 2, 17, 0, 0, 0, 0);
            timeEditPlannedStart.Location = new System.Drawing.Point(286, 32);
            timeEditPlannedStart.Name = "timeEditPlannedStart";
            timeEditPlannedStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            timeEditPlannedStart.Properties.ReadOnly = true;
            timeEditPlannedStart.Size = new System.Drawing.Size(110, 20);
            timeEditPlannedStart.StyleController = layoutControl2;
            timeEditPlannedStart.TabIndex = 25;
            // 
            // dateEditPlannedStart
            // 
            controlIdExtender.SetControlId(dateEditPlannedStart, null);
            dateEditPlannedStart.EditValue = null;
            dateEditPlannedStart.Location = new System.Drawing.Point(106, 32);
            dateEditPlannedStart.Name = "dateEditPlannedStart";
            dateEditPlannedStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditPlannedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditPlannedStart.Properties.ReadOnly = true;
            dateEditPlannedStart.Size = new System.Drawing.Size(172, 20);
            dateEditPlannedStart.StyleController = layoutControl2;
            dateEditPlannedStart.TabIndex = 24;
            // 
            // cmbStatuses
            // 
            controlIdExtender.SetControlId(cmbStatuses, null);
            cmbStatuses.Location = new System.Drawing.Point(106, 144);
            cmbStatuses.Name = "cmbStatuses";
            cmbStatuses.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbStatuses.Size = new System.Drawing.Size(290, 20);
            cmbStatuses.StyleController = layoutControl2;
            cmbStatuses.TabIndex = 23;
            cmbStatuses.Tag = "Status";
            // 
            // timeEditStart
            // 
            controlIdExtender.SetControlId(timeEditStart, null);
            timeEditStart.EditValue = new DateTime(2013, 9, 12, 0, 0, 0, 0);
            timeEditStart.Location = new System.Drawing.Point(286, 60);
            timeEditStart.Name = "timeEditStart";
            timeEditStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            timeEditStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEditStart.Properties.ReadOnly = true;
            timeEditStart.Size = new System.Drawing.Size(110, 20);
            timeEditStart.StyleController = layoutControl2;
            timeEditStart.TabIndex = 20;
            timeEditStart.Tag = "Start";
            // 
            // dateEditStart
            // 
            controlIdExtender.SetControlId(dateEditStart, null);
            dateEditStart.EditValue = null;
            dateEditStart.Location = new System.Drawing.Point(106, 60);
            dateEditStart.Name = "dateEditStart";
            dateEditStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditStart.Size = new System.Drawing.Size(172, 20);
            dateEditStart.StyleController = layoutControl2;
            dateEditStart.TabIndex = 19;
            dateEditStart.Tag = "Start";
            dateEditStart.EditValueChanged += new EventHandler(DateEditStart_EditValueChanged);
            // 
            // txtVisitorName
            // 
            controlIdExtender.SetControlId(txtVisitorName, "Name");
            txtVisitorName.Location = new System.Drawing.Point(106, 4);
            txtVisitorName.Name = "txtVisitorName";
            txtVisitorName.Properties.ReadOnly = true;
            txtVisitorName.Size = new System.Drawing.Size(290, 20);
            txtVisitorName.StyleController = layoutControl2;
            txtVisitorName.TabIndex = 4;
            txtVisitorName.Tag = "Name";
            // 
            // timeEditEnd
            // 
            controlIdExtender.SetControlId(timeEditEnd, null);
            timeEditEnd.EditValue = new DateTime(2013, 9, 12, 0, 0, 0, 0);
            timeEditEnd.Location = new System.Drawing.Point(286, 116);
            timeEditEnd.Name = "timeEditEnd";
            timeEditEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            timeEditEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEditEnd.Properties.ReadOnly = true;
            timeEditEnd.Size = new System.Drawing.Size(110, 20);
            timeEditEnd.StyleController = layoutControl2;
            timeEditEnd.TabIndex = 20;
            timeEditEnd.Tag = "End";
            // 
            // dateEditEnd
            // 
            controlIdExtender.SetControlId(dateEditEnd, null);
            dateEditEnd.EditValue = null;
            dateEditEnd.Location = new System.Drawing.Point(106, 116);
            dateEditEnd.Name = "dateEditEnd";
            dateEditEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditEnd.Size = new System.Drawing.Size(172, 20);
            dateEditEnd.StyleController = layoutControl2;
            dateEditEnd.TabIndex = 19;
            dateEditEnd.Tag = "End";
            dateEditEnd.EditValueChanged += new EventHandler(DateEditEnd_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                itemVisitorName,
                itemStartTime,
                itemStartDate,
                itemEndTime,
                itemEndDate,
                itemStatus,
                itemPlannedStartDate,
                itemPlannedStartTime,
                itemPlannedEndDate,
                itemPlannedEndTime});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(400, 169);
            layoutControlGroup1.TextVisible = false;
            // 
            // itemVisitorName
            // 
            itemVisitorName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemVisitorName.AppearanceItemCaption.Options.UseFont = true;
            itemVisitorName.Control = txtVisitorName;
            itemVisitorName.CustomizationFormText = "Object name:";
            itemVisitorName.Location = new System.Drawing.Point(0, 0);
            itemVisitorName.Name = "itemVisitorName";
            itemVisitorName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemVisitorName.Size = new System.Drawing.Size(400, 28);
            itemVisitorName.Text = "Visitor Name:";
            itemVisitorName.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemStartTime
            // 
            itemStartTime.Control = timeEditStart;
            itemStartTime.Location = new System.Drawing.Point(282, 56);
            itemStartTime.Name = "itemStartTime";
            itemStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemStartTime.Size = new System.Drawing.Size(118, 28);
            itemStartTime.TextSize = new System.Drawing.Size(0, 0);
            itemStartTime.TextVisible = false;
            // 
            // itemStartDate
            // 
            itemStartDate.Control = dateEditStart;
            itemStartDate.Location = new System.Drawing.Point(0, 56);
            itemStartDate.Name = "itemStartDate";
            itemStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemStartDate.Size = new System.Drawing.Size(282, 28);
            itemStartDate.Text = "Visit start: ";
            itemStartDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemEndTime
            // 
            itemEndTime.Control = timeEditEnd;
            itemEndTime.CustomizationFormText = "itemStartTime";
            itemEndTime.Location = new System.Drawing.Point(282, 112);
            itemEndTime.Name = "itemEndTime";
            itemEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEndTime.Size = new System.Drawing.Size(118, 28);
            itemEndTime.Text = "itemStartTime";
            itemEndTime.TextSize = new System.Drawing.Size(0, 0);
            itemEndTime.TextVisible = false;
            // 
            // itemEndDate
            // 
            itemEndDate.Control = dateEditEnd;
            itemEndDate.CustomizationFormText = "Visit start: ";
            itemEndDate.Location = new System.Drawing.Point(0, 112);
            itemEndDate.Name = "itemEndDate";
            itemEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEndDate.Size = new System.Drawing.Size(282, 28);
            itemEndDate.Text = "Visit end: ";
            itemEndDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemStatus
            // 
            itemStatus.Control = cmbStatuses;
            itemStatus.Location = new System.Drawing.Point(0, 140);
            itemStatus.Name = "itemStatus";
            itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemStatus.Size = new System.Drawing.Size(400, 29);
            itemStatus.Text = "Status";
            itemStatus.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemPlannedStartDate
            // 
            itemPlannedStartDate.Control = dateEditPlannedStart;
            itemPlannedStartDate.Location = new System.Drawing.Point(0, 28);
            itemPlannedStartDate.Name = "itemPlannedStartDate";
            itemPlannedStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPlannedStartDate.Size = new System.Drawing.Size(282, 28);
            itemPlannedStartDate.Text = "Planned visit start:";
            itemPlannedStartDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemPlannedStartTime
            // 
            itemPlannedStartTime.Control = timeEditPlannedStart;
            itemPlannedStartTime.Location = new System.Drawing.Point(282, 28);
            itemPlannedStartTime.Name = "itemPlannedStartTime";
            itemPlannedStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPlannedStartTime.Size = new System.Drawing.Size(118, 28);
            itemPlannedStartTime.TextSize = new System.Drawing.Size(0, 0);
            itemPlannedStartTime.TextVisible = false;
            // 
            // itemPlannedEndDate
            // 
            itemPlannedEndDate.Control = dateEditPlannedEnd;
            itemPlannedEndDate.Location = new System.Drawing.Point(0, 84);
            itemPlannedEndDate.Name = "itemPlannedEndDate";
            itemPlannedEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPlannedEndDate.Size = new System.Drawing.Size(282, 28);
            itemPlannedEndDate.Text = "Planned visit end:";
            itemPlannedEndDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemPlannedEndTime
            // 
            itemPlannedEndTime.Control = timeEditPlannedEnd;
            itemPlannedEndTime.Location = new System.Drawing.Point(282, 84);
            itemPlannedEndTime.Name = "itemPlannedEndTime";
            itemPlannedEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPlannedEndTime.Size = new System.Drawing.Size(118, 28);
            itemPlannedEndTime.TextSize = new System.Drawing.Size(0, 0);
            itemPlannedEndTime.TextVisible = false;
            // 
            // VisitEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "VisitEditView";
            ParentHeight = 217;
            ParentWidth = 400;
            Size = new System.Drawing.Size(400, 217);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)timeEditPlannedEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditPlannedStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditPlannedStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbStatuses.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtVisitorName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemVisitorName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemStartDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedStartDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPlannedEndTime).EndInit();
            ResumeLayout(false);
        }
    }


}
