/*
 * A Windows Forms dialog for adding a directory-service virtual terminal, built on AddView, that
 * hosts one details control and hands almost all work to it. The interface getters read the values
 * the user entered from that control, and the setter-only label properties push display text
 * straight into it. User actions on the control, namely the connect button click and a mouse
 * release on the SSL checkbox, become calls on EventsHandler. InitializeComponent creates the
 * details control, so it must run before anything touches it.
 */
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class DirectoryServiceVirtualTerminalAddView : AddView, IDirectoryServiceVirtualTerminalAddView
    {
        private IContainer components;
        private DirectoryServiceVirtualTerminalDetailsControl directoryServiceVirtualTerminalDetailsControl;

        public DirectoryServiceVirtualTerminalAddView()
        {
            // Must come first: the details control field stays null until InitializeComponent
            // creates it, so the calls below would fail without it.
            InitializeComponent();
            directoryServiceVirtualTerminalDetailsControl.HideIdField();
            directoryServiceVirtualTerminalDetailsControl.SetButtonConnectVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
            // A connect click goes through ControlButtonDiscoverClick to
            // OnConnectDirectoryServices, which passes it on to the events handler.
            directoryServiceVirtualTerminalDetailsControl.ButtonConnectClick += ControlButtonDiscoverClick;
            // Hooked to MouseUp rather than a value-change event, so OnChangedSsl fires after each
            // mouse release on the checkbox.
            directoryServiceVirtualTerminalDetailsControl.checkSsl.MouseUp += CheckboxSslMouseUp;
        }

        private void ControlButtonDiscoverClick(object sender, EventArgs e)
        {
            OnConnectDirectoryServices();
        }

        private void CheckboxSslMouseUp(object sender, EventArgs e)
        {
            OnChangedSsl();
        }

        /// <summary>
        /// A command whose CommandCode is 1 never reaches the base class, so this view ignores
        /// state changes for it; every other command is handled by the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Called after base.OnViewLoad, so the base load logic runs before the details
            // control's layoutControl2 groups are matched to the view's states.
            MatchViewToLayoutControlGroupsStates(directoryServiceVirtualTerminalDetailsControl.layoutControl2);
        }

        public override void ClearControls()
        {
            // Clearing is left entirely to the details control; the base ClearControls is not
            // called.
            directoryServiceVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors can be shown against only these five text boxes.
            ShowErrors(validationResult, directoryServiceVirtualTerminalDetailsControl.txtName,
                directoryServiceVirtualTerminalDetailsControl.txtHostname,
                directoryServiceVirtualTerminalDetailsControl.txtDescription,
                directoryServiceVirtualTerminalDetailsControl.txtLogin,
                directoryServiceVirtualTerminalDetailsControl.txtPassword);
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so a handler set through the
        /// base that does not implement this interface throws InvalidCastException here. A null
        /// handler casts to null, so the ?. calls below do nothing.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalAddViewEvents EventsHandler
        {
            get { return (IDirectoryServiceVirtualTerminalAddViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(DirectoryServiceVirtualTerminal directoryServiceVirtualTerminal)
        {
            // Loads the given entity's values into the form fields through FillControls.
            directoryServiceVirtualTerminalDetailsControl.FillControls(directoryServiceVirtualTerminal);
        }

        #region IDirectoryServiceVirtualTerminalAddView

        /// <summary>
        /// Each getter reads the control's current value on every access; nothing is cached in the
        /// view.
        /// </summary>
        public bool Disable => directoryServiceVirtualTerminalDetailsControl.Disable;

        public string DirectoryServiceVirtualTerminalName => directoryServiceVirtualTerminalDetailsControl.ObjectName;

        public string Description => directoryServiceVirtualTerminalDetailsControl.Description;

        public string Hostname => directoryServiceVirtualTerminalDetailsControl.Hostname;

        public bool Ssl => directoryServiceVirtualTerminalDetailsControl.Ssl;

        public int Port => directoryServiceVirtualTerminalDetailsControl.Port;

        public string Login => directoryServiceVirtualTerminalDetailsControl.Login;

        public string Password => directoryServiceVirtualTerminalDetailsControl.Password;

        public int IntervalTime => directoryServiceVirtualTerminalDetailsControl.IntervalTime;

        public void ChangeDefaultPort(int portNumber)
        {
            // Writes the spinner directly. For example, ChangeDefaultPort(389) makes Port return
            // 389 until the user edits the field.
            directoryServiceVirtualTerminalDetailsControl.spinPort.Value = portNumber;
        }

        public void OnTestCommand()
        {
            // Forwards to the handler only if one is set; otherwise the call is dropped.
            EventsHandler?.OnTestCommand();
        }

        public void OnConnectDirectoryServices()
        {
            EventsHandler?.OnConnectDirectoryServices();
        }

        public void OnChangedSsl()
        {
            EventsHandler?.OnChangedSsl();
        }

        public string GroupGeneralText
        {
            // The label and caption properties are write-only and simply relay their text to the
            // details control.
            set { directoryServiceVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        public string LabelDisable
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelDisable = value; }
        }

        public string LabelName
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string LabelIntervalTime
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelIntervalTime = value; }
        }

        public string AbbreviationMinuteText
        {
            set { directoryServiceVirtualTerminalDetailsControl.AbbreviationMinuteText = value; }
        }

        public string AbbreviationHourText
        {
            set { directoryServiceVirtualTerminalDetailsControl.AbbreviationHourText = value; }
        }

        public string GroupParametersText
        {
            set { directoryServiceVirtualTerminalDetailsControl.GroupParametersText = value; }
        }

        public string LabelHostname
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelHostname = value; }
        }

        public string LabelSsl
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelSsl = value; }
        }

        public string LabelPort
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelPort = value; }
        }

        public string LabelLogin
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelLogin = value; }
        }

        public string LabelPassword
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelPassword = value; }
        }

        public string ButtonTestConnectText
        {
            set { directoryServiceVirtualTerminalDetailsControl.ButtonTestConnectText = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose (disposing true),
            // and base cleanup always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the details control fills the 376x360 area between the 20-pixel error
        /// label and the OK/Cancel bar at y=380. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs hold back layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryServiceVirtualTerminalAddView));
            this.directoryServiceVirtualTerminalDetailsControl = new DirectoryServiceVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(198, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(288, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 380);
            this.layoutControlBase.Size = new System.Drawing.Size(376, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(196, 28);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(376, 20);
            // 
            // directoryServiceVirtualTerminalDetailsControl
            // 
            this.directoryServiceVirtualTerminalDetailsControl.AbbreviationHourText = null;
            this.directoryServiceVirtualTerminalDetailsControl.AbbreviationMinuteText = null;
            this.controlIdExtender.SetControlId(this.directoryServiceVirtualTerminalDetailsControl, null);
            this.directoryServiceVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directoryServiceVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.directoryServiceVirtualTerminalDetailsControl.Name = "directoryServiceVirtualTerminalDetailsControl";
            this.directoryServiceVirtualTerminalDetailsControl.Size = new System.Drawing.Size(376, 360);
            this.directoryServiceVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // DirectoryServiceVirtualTerminalAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.directoryServiceVirtualTerminalDetailsControl);
            this.Name = "DirectoryServiceVirtualTerminalAddView";
            this.ParentHeight = 408;
            this.ParentWidth = 376;
            this.Size = new System.Drawing.Size(376, 408);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.directoryServiceVirtualTerminalDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
