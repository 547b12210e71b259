using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.ComponentModel;
using System.Drawing;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Infrastructure.Device.FireProtectionSystem;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FireProtectionSystemVirtualTerminalAddView :
        AddView,
        IFireProtectionSystemVirtualTerminalAddView
    {
        private IContainer components;
        private FireProtectionSystemVirtualTerminalDetailsControl _fireProtectionSystemVirtualTerminalDetailsControl;

        #region Constructors

        public FireProtectionSystemVirtualTerminalAddView()
        {
            InitializeComponent();

            _fireProtectionSystemVirtualTerminalDetailsControl.HideIdField();
            _fireProtectionSystemVirtualTerminalDetailsControl.ButtonDiscoverClick += ButtonDiscoverClick;
            _fireProtectionSystemVirtualTerminalDetailsControl.ButtonOpenFileExplorerClick += ButtonOpenFileExplorerClick;
        }

        private void ButtonDiscoverClick(object sender, EventArgs e)
        {
            OnDiscoverTerminalCommand();
        }

        private void ButtonOpenFileExplorerClick(object sender, EventArgs e)
        {
            OnOpenFileExplorerClick();
        }

        #endregion

        #region Overrides

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { _fireProtectionSystemVirtualTerminalDetailsControl.txtName, _fireProtectionSystemVirtualTerminalDetailsControl.txtDescription });
            _fireProtectionSystemVirtualTerminalDetailsControl.ShowValidatingErrors(validationResult);
        }

        public override void ClearValidatingErrors()
        {
            base.ClearValidatingErrors();
            _fireProtectionSystemVirtualTerminalDetailsControl.ClearValidatingErrors();
        }

        #endregion

        #region IFireProtectionSystemVirtualTerminalAddView Members

        public IFireProtectionSystemVirtualTerminalAddViewEvents EventsHandler
        {
            get { return (IFireProtectionSystemVirtualTerminalAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void BuildParametersAddControl(FireProtectionSystemProvider fireProtectionSystemProvider)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.BuildParametersEditControl(fireProtectionSystemProvider);
        }

        public void SetDefaultValues(FireProtectionSystemVirtualTerminal fpsVirtualTerminal)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.FillControls(fpsVirtualTerminal);
        }

        public void FillFilePath(string path)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.FillFilePath(path);
        }

        public FireProtectionSystemVirtualTerminal ModifiedFireProtectionSystemVirtualTerminal()
        {
            return _fireProtectionSystemVirtualTerminalDetailsControl.GetModifiedFireProtectionSystemVirtualTerminal();
        }

        public void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.SetLocalizationParameterNames(fireProtectionSystemParameters);
        }

        public void OnDiscoverTerminalCommand()
        {
            EventsHandler?.OnDiscoverTerminalCommand();
        }

        public void OnOpenFileExplorerClick()
        {
            EventsHandler?.OnOpenFileExplorerClick();
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements Members

        public string GroupGeneralText
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        public string GroupParametersText
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.GroupParametersText = value; }
        }

        public string LabelName
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        #endregion

        #region Protected Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Ctrls
        private void InitializeComponent()
        {
            components = new Container();
            _fireProtectionSystemVirtualTerminalDetailsControl = new FireProtectionSystemVirtualTerminalDetailsControl();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FireProtectionSystemVirtualTerminalAddView));
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)editBottomEmptySpaceItem).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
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
            layoutControlBase.Location = new System.Drawing.Point(0, 286);
            layoutControlBase.Size = new Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            editBottomEmptySpaceItem.Size = new Size(220, 28);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(400, 20);
            // 
            // _fireProtectionSystemVirtualTerminalDetailsControl
            // 
            controlIdExtender.SetControlId(_fireProtectionSystemVirtualTerminalDetailsControl, null);
            _fireProtectionSystemVirtualTerminalDetailsControl.Dock = DockStyle.Fill;
            _fireProtectionSystemVirtualTerminalDetailsControl.Location = new Point(0, 20);
            _fireProtectionSystemVirtualTerminalDetailsControl.Name = "_fireProtectionSystemVirtualTerminalDetailsControl";
            _fireProtectionSystemVirtualTerminalDetailsControl.Size = new Size(400, 266);
            _fireProtectionSystemVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // FireProtectionSystemVirtualTerminalAddView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(_fireProtectionSystemVirtualTerminalDetailsControl);
            Name = "FireProtectionSystemVirtualTerminalAddView";
            ParentHeight = 314;
            ParentWidth = 400;
            Size = new Size(400, 314);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(_fireProtectionSystemVirtualTerminalDetailsControl, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)editBottomEmptySpaceItem).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
