/*
 * A dialog for editing one directory-service virtual terminal container. It wraps a single details
 * control and passes data loads, caption setters and value reads straight through to it. Its
 * get-container button click is relayed to the presenter's events handler through OnGetContainer.
 * InitializeComponent builds the layout and creates the child control, so the constructor must
 * call it before wiring events on that control.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Dratara.Application.Commands;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceVirtualTerminalContainerEditView : EditView, IDirectoryServiceVirtualTerminalContainerEditView
    {
        /// <summary>
        /// This hides the base property with a typed view. The getter casts whatever the base
        /// holds, so a non-null handler that lacks this interface throws InvalidCastException when
        /// read.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalContainerEditViewEvents EventsHandler
        {
            get { return (IDirectoryServiceVirtualTerminalContainerEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Dratara.Racs.Presentation.WindowsForms.Views.DirectoryServiceVirtualTerminalContainerDetailsControl directoryServiceVirtualTerminalContainerDetailsControl;



        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public DirectoryServiceVirtualTerminalContainerEditView() {
            InitializeComponent();
            
            // The child control is only created inside InitializeComponent, so this subscription
            // has to come after it or it would fail on a null field.
            directoryServiceVirtualTerminalContainerDetailsControl.ButtonGetContainerClick += ButtonGetContainerClick;
            directoryServiceVirtualTerminalContainerDetailsControl.RemoveComboBoxAccessUserGroupClearButton();
        }

        private void ButtonGetContainerClick(object sender, EventArgs e)
        {
            OnGetContainer();
        }


        /// <summary>
        /// Command code 1 is swallowed and not passed to base. Code 4 sets btnOK to enabled per
        /// IsEnabled and visible unless the state is Hidden. Every other code falls through to the
        /// base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            switch (command.CommandCode)
            {
                case 1:
                   break;
                case 4 :
                   btnOK.Enabled = IsEnabled(commandState);     
                   btnOK.Visible = commandState != CommandState.Hidden;
                   break;
                default:
                     base.SetCommandState(command, commandState);
                     break;
           }
        }

        /// <summary>
        /// Only the details control is cleared, and base.ClearControls is not called.
        /// </summary>
        public override void ClearControls()
        {
            directoryServiceVirtualTerminalContainerDetailsControl.ClearControls();
        }

            /// <summary>
            /// ParentHeight 300 is set after base.OnViewLoad, replacing the 281 assigned in
            /// InitializeComponent. Focus then goes to the get-container button.
            /// </summary>
            protected override void OnViewLoad()
        {
            base.OnViewLoad();

            this.ParentHeight = 300;
            directoryServiceVirtualTerminalContainerDetailsControl.btnGetContainer.Select();
        }

        /// <summary>
        /// txtContainerName is the only control handed to ShowErrors, so it is the only field
        /// errors can attach to.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new System.Windows.Forms.Control[]
            {
                directoryServiceVirtualTerminalContainerDetailsControl.txtContainerName
            });
        }

        public void FillAccessUserGroups(IList<AccessUserGroup> groups)
        {
            directoryServiceVirtualTerminalContainerDetailsControl.FillAccessUserGroups(groups);
        }

        public void FillDomains(IList<string> domainNames)
        {
            directoryServiceVirtualTerminalContainerDetailsControl.FillDomains(domainNames);
        }

        public void FillControls(DirectoryServiceVirtualTerminalContainer directoryServiceTerminalContainer)
        {
            directoryServiceVirtualTerminalContainerDetailsControl.FillControls(directoryServiceTerminalContainer);
        }


        public string DomainName
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.DomainName; }
        }

        /// <summary>
        /// Disabled and Disable both read the child's Disable property, so they always agree.
        /// </summary>
        public bool Disabled
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.Disable; }
        }


        public int? AccessUserGroupID
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.AccessUserGroupID; }
        }

        public bool Disable
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.Disable; }
        }

        public byte ObjectType
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.ObjectType; }
        }

        /// <summary>
        /// With no handler attached, the call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        public void OnGetContainer()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnGetContainer();
            }
        }
        /// <summary>
        /// These write-only properties push presenter-supplied captions into the child control.
        /// LabelGroupName targets the child's LabelAccessUserGroup.
        /// </summary>
        public string GroupContainerText
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.GroupContainerText = value;
            }
        }

        public string LabelDisable
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.LabelDisable = value;
            }
        }

        public string LabelContainerName
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.LabelContainerName = value;
            }
        }

        public string LabelDomainName
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.LabelDomainName = value;
            }
        }

        public string LabelDistinguishedName
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.LabelDistinguishedName = value;
            }
        }

        public string GroupAccessUserGroupText
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.GroupAccessUserGroupText = value;
            }
        }

        public string ComboBoxAccessUserGroupColumnNameCaption
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.ComboBoxAccessUserGroupColumnNameCaption = value;
            }
        }

        public string LabelGroupName
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.LabelAccessUserGroup = value;
            }
        }

        public string ButtonGetContainerText
        {
            set
            {
                directoryServiceVirtualTerminalContainerDetailsControl.ButtonGetContainerText = value;
            }
        }



        /// <summary>
        /// The designer component container is disposed before the base class releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The vertical layout adds up to the view's 281 pixel height. lblError takes the top 20,
        /// layoutControl2 starts at y=20 with height 233 (ending at 253), and layoutControlBase
        /// sits at y=253 with height 28. Changing one height means adjusting the others so they
        /// still sum to 281.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryServiceVirtualTerminalContainerEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.directoryServiceVirtualTerminalContainerDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.DirectoryServiceVirtualTerminalContainerDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(277, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(367, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 253);
            this.layoutControlBase.Size = new System.Drawing.Size(455, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(455, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(275, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(275, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(365, 0);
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
            this.lblError.Size = new System.Drawing.Size(455, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.directoryServiceVirtualTerminalContainerDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(455, 233);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(455, 233);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // directoryServiceVirtualTerminalContainerDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.directoryServiceVirtualTerminalContainerDetailsControl, null);
            this.directoryServiceVirtualTerminalContainerDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.directoryServiceVirtualTerminalContainerDetailsControl.Name = "directoryServiceVirtualTerminalContainerDetailsControl";
            this.directoryServiceVirtualTerminalContainerDetailsControl.Size = new System.Drawing.Size(451, 229);
            this.directoryServiceVirtualTerminalContainerDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.directoryServiceVirtualTerminalContainerDetailsControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(406, 172);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(455, 233);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // DirectoryServiceVirtualTerminalContainerEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "DirectoryServiceVirtualTerminalContainerEditView";
            this.ParentHeight = 281;
            this.ParentWidth = 455;
            this.Size = new System.Drawing.Size(455, 281);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
