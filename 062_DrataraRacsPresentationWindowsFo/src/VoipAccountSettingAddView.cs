/*
 * This is an add form for a VoIP account setting, built as a thin shell around a
 * VoipAccountSettingDetailsControl that holds the inputs. The getters and write-only label setters
 * forward straight to that control, and the Fill methods pass lookup lists into it. A Test button,
 * added to the base button bar beside OK and Cancel, raises OnTestPhoneCallExecuteCommand on the
 * events handler. Validation errors are mapped onto the details control's own fields. Command
 * state updates reach the base for every command except code 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class VoipAccountSettingAddView : AddView, IVoipAccountSettingAddView
    {
        private IContainer components;

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private VoipAccountSettingDetailsControl voipAccountSettingDetailsControl;

        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnTest;

        public VoipAccountSettingAddView()
        {
            InitializeComponent();
            // Hides the details control's ID field; this must run after InitializeComponent,
            // because the control is only created there.
            voipAccountSettingDetailsControl.HideFieldId();
        }

        private void BtnTestOnClick(object sender, EventArgs e)
        {
            // Routes the click through the public method, so the same null check on the handler
            // applies.
            OnTestPhoneCallExecuteCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are ignored here, so their state stays as it was; the base view
            // handles any other code.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            // Only the details control is cleared; the base ClearControls is not called.
            voipAccountSettingDetailsControl.ClearControls();
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after the base load; with ParentHeight still at the 605 set in
            // InitializeComponent, the result is 583.
            ParentHeight = ParentHeight - 22;
        }

        protected override void SetActiveControl()
        {
            // Focus starts on the details control's name box when the view opens.
            ActiveControl = voipAccountSettingDetailsControl.txtName;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Errors are matched against the details control's ControlsToValidate, because the
            // inputs live on that control rather than on this view.
            this.ShowErrors(validationResult,
                voipAccountSettingDetailsControl.ControlsToValidate);
        }

        #region IVoipAccountSettingAddView Members

        /// <summary>
        /// Calls made through IVoipAccountSettingAddView read and write this auto-property's own
        /// storage. That storage is separate from base.EventsHandler, which the public property
        /// below uses.
        /// </summary>
        IVoipAccountSettingAddViewEvents IVoipAccountSettingAddView.EventsHandler
        {
            get;
            set;
        }

        public new IVoipAccountSettingAddViewEvents EventsHandler
        {
            // Reads the handler kept by the base view and passes null through; the cast throws
            // InvalidCastException if that handler is of another type.
            get => (IVoipAccountSettingAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(VoipAccountSetting voipAccountSetting)
        {
            // Copies the given entity's values into the details control's inputs.
            voipAccountSettingDetailsControl.FillControls(voipAccountSetting);
        }

        public void FillTransportType(IList<ListItem> transportTypes)
        {
            // Each Fill method passes one ListItem list unchanged to the matching method of the
            // details control.
            voipAccountSettingDetailsControl.FillTransportType(transportTypes);
        }

        public void FillSrtpMode(IList<ListItem> srtpModes)
        {
            voipAccountSettingDetailsControl.FillSrtpMode(srtpModes);
        }

        public void FillNatTraversal(IList<ListItem> natTraversals)
        {
            voipAccountSettingDetailsControl.FillNatTraversal(natTraversals);
        }

        public void FillKeepAliveMode(IList<ListItem> keepAliveModes)
        {
            voipAccountSettingDetailsControl.FillKeepAliveMode(keepAliveModes);
        }
        /// <summary>
        /// Nazwa
        /// </summary>
        public string ObjectName => voipAccountSettingDetailsControl.ObjectName;
        /// <summary>
        /// Opis
        /// </summary>
        public string Description => voipAccountSettingDetailsControl.Description;
        /// <summary>
        /// Nazwa konta
        /// </summary>
        public string AccountName => voipAccountSettingDetailsControl.AccountName;
        /// <summary>
        /// Adres proxy
        /// </summary>
        public string SipProxy => voipAccountSettingDetailsControl.SipProxy;
        /// <summary>
        /// Domena
        /// </summary>
        public string Domain => voipAccountSettingDetailsControl.Domain;
        /// <summary>
        /// Login
        /// </summary>
        public string Login => voipAccountSettingDetailsControl.Login;
        /// <summary>
        /// Hasło
        /// </summary>
        public string Password => voipAccountSettingDetailsControl.Password;
        /// <summary>
        /// Transport type
        /// </summary>
        public byte TransportType => voipAccountSettingDetailsControl.TransportType;
        /// <summary>
        /// Tryb szyfrowania
        /// </summary>
        public byte SrtpMode => voipAccountSettingDetailsControl.SrtpMode;
        /// <summary>
        /// Automatyczne wykrywanie parametrów NAT'a
        /// </summary>
        public bool AutoDetectNat => voipAccountSettingDetailsControl.AutoDetectNat;
        /// <summary>
        /// Adres serwera
        /// </summary>
        public string StunServerAddress => voipAccountSettingDetailsControl.StunServerAddress;
        /// <summary>
        /// Tryb keep alive
        /// </summary>
        public byte KeepAliveMode => voipAccountSettingDetailsControl.KeepAliveMode;
        /// <summary>
        /// Interwał keep alive
        /// </summary>
        public int KeepAliveInterval => voipAccountSettingDetailsControl.KeepAliveInterval;
        /// <summary>
        /// przykrywanie NAT
        /// </summary>
        public byte NatTraversal => voipAccountSettingDetailsControl.NatTraversal;
        /// <summary>
        /// Test
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional call makes the command do nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnTestPhoneCallExecuteCommand()
        {
            // Same pattern as OnTestCommand; the Test button click ends here.
            EventsHandler?.OnTestPhoneCallExecuteCommand();
        }

        public string GroupGeneralCaption
        {
            // These setters are write-only, so texts pushed into the details control cannot be
            // read back through this view.
            set => voipAccountSettingDetailsControl.GroupGeneralCaption = value;
        }

        public string LabelName
        {
            set => voipAccountSettingDetailsControl.LabelName = value;
        }

        public string LabelDescription
        {
            set => voipAccountSettingDetailsControl.LabelDescription = value;
        }

        public string LabelAccountName
        {
            set => voipAccountSettingDetailsControl.LabelAccountName = value;
        }

        public string LabelSipProxy
        {
            set => voipAccountSettingDetailsControl.LabelSipProxy = value;
        }

        public string LabelDomain
        {
            set => voipAccountSettingDetailsControl.LabelDomain = value;
        }

        public string LabelLogin
        {
            set => voipAccountSettingDetailsControl.LabelLogin = value;
        }

        public string LabelPassword
        {
            set => voipAccountSettingDetailsControl.LabelPassword = value;
        }

        public string LabelId
        {
            set => voipAccountSettingDetailsControl.LabelId = value;
        }

        public string LabelTransportType
        {
            set => voipAccountSettingDetailsControl.LabelTransportType = value;
        }

        public string LabelSrtpMode
        {
            set => voipAccountSettingDetailsControl.LabelSrtpMode = value;
        }

        public string LabelAutoDetectNat
        {
            set => voipAccountSettingDetailsControl.LabelAutoDetectNat = value;
        }

        public string LabelNatTraversal
        {
            set => voipAccountSettingDetailsControl.LabelNatTraversal = value;
        }

        public string LabelStunServerAddress
        {
            set => voipAccountSettingDetailsControl.LabelStunServerAddress = value;
        }

        public string GroupPhoneLineSettings
        {
            set => voipAccountSettingDetailsControl.GroupPhoneLineSettings = value;
        }

        public string LabelKeepAliveMode
        {
            set => voipAccountSettingDetailsControl.LabelKeepAliveMode = value;
        }

        public string LabelKeepAliveInterval
        {
            set => voipAccountSettingDetailsControl.LabelKeepAliveInterval = value;
        }

        public string GroupCommunicationSettings
        {
            set => voipAccountSettingDetailsControl.GroupCommunicationSettings = value;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container before the base view disposes its own parts.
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
        /// Places the Test button at the left of the base button bar, with OK and Cancel at x 222
        /// and 312. The details control fills the area above the 28-pixel bar in a 400 by 605 view.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.VoipAccountSettingAddView));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            voipAccountSettingDetailsControl = new VoipAccountSettingDetailsControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            btnTest = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)editBottomEmptySpaceItem).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Controls.Add(btnTest);
            layoutControlBase.Location = new Point(0, 577);
            layoutControlBase.Size = new Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            layoutControlBase.Controls.SetChildIndex(btnTest, 0);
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
            lblError.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(400, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(voipAccountSettingDetailsControl);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(400, 557);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            //
            // voipAccountSettingDetailsControl
            // 
            controlIdExtender.SetControlId(voipAccountSettingDetailsControl, null);
            voipAccountSettingDetailsControl.Location = new Point(2, 2);
            voipAccountSettingDetailsControl.Name = "voipAccountSettingDetailsControl";
            voipAccountSettingDetailsControl.Size = new Size(379, 566);
            voipAccountSettingDetailsControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(383, 570);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = voipAccountSettingDetailsControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(383, 570);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // btnTest
            // 
            controlIdExtender.SetControlId(btnTest, null);
            btnTest.Location = new Point(2, 2);
            btnTest.Name = "btnTest";
            btnTest.Size = new Size(106, 22);
            btnTest.StyleController = layoutControlBase;
            btnTest.TabIndex = 6;
            btnTest.Text = "Test";
            btnTest.Click += new System.EventHandler(BtnTestOnClick);
            //
            // VoipAccountSettingAddView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "VoipAccountSettingAddView";
            ParentHeight = 605;
            ParentWidth = 400;
            Size = new Size(400, 605);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)editBottomEmptySpaceItem).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Nazwa przycisku do pokayania okna projektanta
        /// </summary>
        public string ShowDesignerBarButtonText { private get; set; }


    }
}
