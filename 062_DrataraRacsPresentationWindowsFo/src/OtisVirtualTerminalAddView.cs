/*
 * Implements the add view for an Otis virtual terminal as a thin shell around one
 * OtisVirtualTerminalDetailsControl that fills the form. The presenter pushes data in through the
 * Fill and SetDefaultValues methods and the write-only label properties, and reads the user's
 * input back through the read-only properties. Every one of these calls is forwarded to the
 * details control. The constructor must call InitializeComponent before it touches the details
 * control, because that method is where the control is created. The view also ignores state
 * changes for command code 1, routes validation errors to three text boxes, and forwards the test
 * command to its events handler.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Infrastructure.Utils;

    public class OtisVirtualTerminalAddView : AddView, IOtisVirtualTerminalAddView, IOtisVirtualTerminalAddViewEvents
    {
        /// <summary>
        /// Designer container for components. It is disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        public OtisVirtualTerminalAddView()
        {
            // Must run first, because it assigns OtisVirtualTerminalDetailsControl. Until then the
            // field is null and the next line would throw.
            InitializeComponent();

            OtisVirtualTerminalDetailsControl.HideIdField();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State requests for the command with code 1 are dropped, so that command keeps
            // whatever state it already has. Every other command is handled by the base view as
            // usual.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load so the view's state is matched against the details
            // control's inner layout groups.
            MatchViewToLayoutControlGroupsStates(OtisVirtualTerminalDetailsControl.layoutControl2);
        }

        public override void ClearControls()
        {
            // Clearing is left entirely to the details control. The base ClearControls is not
            // called here.
            OtisVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the name, address and description text boxes are passed, so validation errors
            // on any other field get no marker from this method.
            ShowErrors(validationResult, OtisVirtualTerminalDetailsControl.txtName,
                       OtisVirtualTerminalDetailsControl.txtAddress,
                       OtisVirtualTerminalDetailsControl.txtDescription);
        }

        #region IOtisVirtualTerminalAddView Members

        /// <summary>
        /// Hides the base property with a typed version. The getter casts the stored handler, so a
        /// handler set through the base type that does not implement
        /// IOtisVirtualTerminalAddViewEvents throws InvalidCastException here, while null passes
        /// through.
        /// </summary>
        public new IOtisVirtualTerminalAddViewEvents EventsHandler
        {
            get { return (IOtisVirtualTerminalAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Loads the given entity's values into the details control as the starting form contents.
        /// </summary>
        public void SetDefaultValues(OtisVirtualTerminal otisVirtualTerminal)
        {
            OtisVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }

        public void FillAllowedFrontFloors(IList<CheckableAccessFloor> floors)
        {
            OtisVirtualTerminalDetailsControl.FillAllowedFrontFloors(floors);
        }

        public void FillAllowedRearFloors(IList<CheckableAccessFloor> floors)
        {
            OtisVirtualTerminalDetailsControl.FillAllowedRearFloors(floors);
        }

        public void FillOperationModes(IList<ListItem> operationModes)
        {
            OtisVirtualTerminalDetailsControl.FillOperationModes(operationModes);
        }

        public void FillAccessPoints(IList<AccessPoint> points)
        {
            OtisVirtualTerminalDetailsControl.FillAccessPoints(points);
        }

        public string OtisVirtualTerminalName
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.ObjectName;
            }
        }

        public string Address
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.Address;
            }
        }
        
        /// <summary>
        /// Passes the control's nullable value through unchanged.
        /// </summary>
        public int? AccessPointID
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.AccessPointID;
            }
        }

        public bool PinCodeEntry
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.PinCodeEntry;
            }
        }

        public bool AuditRecord
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.AuditRecord;
            }
        }
        
        /// <summary>
        /// The operation mode is exposed as a byte, exactly as the details control reports it.
        /// </summary>
        public byte OperationMode
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.OperationMode;
            }
        }

        public string Description
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.Description;
            }
        }

        public IList<int> AllowedFrontFloorIds
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.AllowedFrontFloorIds;
            }
        }

        public IList<int> AllowedRearFloorIds
        {
            get
            {
                return OtisVirtualTerminalDetailsControl.AllowedRearFloorIds;
            }
        }

        #endregion

        #region IOtisVirtualTerminalAddViewEvents Members

        /// <summary>
        /// Uses a null-conditional call, so the test command does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
        	EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IOtisVirtualTerminalAddViewLocalizableElements Members
        /// <summary>
        /// The label properties below are write-only and push localized text straight into the
        /// details control.
        /// </summary>
        public string LabelName
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelName = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelDescription = value;
            }
        }

        public string LabelAddress
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelAddress = value;
            }
        }

        public string LabelAccessPoint
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelAccessPoint = value;
            }
        }

        public string LabelAccessPointNullText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelAccessPointNullText = value;
            }
        }

        /// <summary>
        /// Maps to the control's LabelNotificationAccessPointInfoText, whose name differs from this
        /// property's.
        /// </summary>
        public string LabelAccessPointInfoText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelNotificationAccessPointInfoText = value;
            }
        }

        public string LabelPinCodeEntry
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelPinCodeEntry = value;
            }
        }
        
        public string LabelAuditRecord
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelAuditRecord = value;
            }
        }

        public string LabelOperationMode
        {
            set
            {
                OtisVirtualTerminalDetailsControl.LabelOperationMode = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.GroupGeneralText = value;
            }
        }

        /// <summary>
        /// Maps to the control's GroupAllowedFloors property, whose name lacks the Text suffix.
        /// </summary>
        public string GroupAllowedFloorsText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.GroupAllowedFloors = value;
            }
        }

        public string GroupFrontFloorsText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.GroupFrontFloors = value;
            }
        }

        public string GroupRearFloorsText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.GroupRearFloors = value;
            }
        }

        public string GridColumnFloorNameCaption
        {
            set
            {
                OtisVirtualTerminalDetailsControl.GridColumnFloorNameCaption = value;
            }
        }

        public string ButtonCheckAllText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.ButtonCheckAllText = value;
            }
        }

        public string ButtonUncheckAllText
        {
            set
            {
                OtisVirtualTerminalDetailsControl.ButtonUncheckAllText = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit dispose, and base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 650 by 650 view. The error label takes the top 20 pixels and the button bar
        /// starts at y 622 with a height of 28. The details control sits at y 20 with a height of
        /// 602, so 20 + 602 + 28 = 650. The BeginInit and SuspendLayout calls at the start are
        /// paired with the EndInit and ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtisVirtualTerminalAddView));
            this.OtisVirtualTerminalDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.OtisVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(472, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(562, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 622);
            this.layoutControlBase.Size = new System.Drawing.Size(650, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(650, 20);
            // 
            // OtisVirtualTerminalDetailsControl
            // 
            this.OtisVirtualTerminalDetailsControl.AllowedFloorsListVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.controlIdExtender.SetControlId(this.OtisVirtualTerminalDetailsControl, null);
            this.OtisVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtisVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.OtisVirtualTerminalDetailsControl.Name = "OtisVirtualTerminalDetailsControl";
            this.OtisVirtualTerminalDetailsControl.Size = new System.Drawing.Size(650, 602);
            this.OtisVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // OtisVirtualTerminalAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.OtisVirtualTerminalDetailsControl);
            this.Name = "OtisVirtualTerminalAddView";
            this.ParentHeight = 650;
            this.ParentWidth = 650;
            this.Size = new System.Drawing.Size(650, 650);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.OtisVirtualTerminalDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Assigned in InitializeComponent. Every public member of this view delegates to it.
        /// </summary>
        private OtisVirtualTerminalDetailsControl OtisVirtualTerminalDetailsControl;
    }
}
