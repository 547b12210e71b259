/*
 * Implements a DevExpress WinForms edit view for running a composite command. It shows the
 * command's name, the logged-in operator and the linked person as read-only text, and lets the
 * user choose an access credential from a lookup. A presenter drives it through the view
 * interface: it fills the credentials, sets the captions and authorization data, then sends
 * messages and progress updates while the command runs. Every message, progress and animation
 * method passes straight through to the embedded progress control. The presenter reads the chosen
 * credential back through CredentialID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class CompositeCommandExecuteView : EditView, ICompositeCommandExecuteView
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem3;
        private TextEdit txtLinkedPerson;
        private TextEdit txtLoggedUser;
        private LayoutControlItem itemLoggedUser;
        private LayoutControlItem itemLinkedPerson;
        private LayoutControlGroup groupSettings;
        private LayoutControlGroup groupExecutionStatus;
        private OperationProgressCommonControl _configSynchroStatusCommonControl;
        private LayoutControlItem layoutControlItem1;
        private LookUpEdit lueCredential;
        private LayoutControlItem itemCredential;
        private TextEdit txtCompositeCommand;
        private LayoutControlItem itemCompositeCommand;

        /// <summary>
        /// The designer code must run first, because it creates the controls that the following
        /// lines configure; btnOK itself comes from the base view.
        /// </summary>
        public CompositeCommandExecuteView()
        {
            InitializeComponent();
            btnOK.SetSvgImage(Dratara.Domain.Security.Enumerations.StandardCommands.ExecuteExcuteCommand);
            btnOK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            SetButtonsWidth(146);
        }

        /// <summary>
        /// Maps command codes to buttons: 16 enables or disables Cancel, 2017 does the same for OK,
        /// and 1 is accepted but does nothing. Any other code throws ArgumentException, so a new
        /// command routed to this view needs its own case here.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 16:
                    // A caller on a worker thread is marshalled to the UI thread through a
                    // blocking Invoke, because controls may only be touched from the thread that
                    // created them.
                    if (InvokeRequired)
                        Invoke(new Action(() => btnCancel.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    else
                        btnCancel.SetEnabledInLayoutControl(IsEnabled(commandState));
                    break;
                case 1:
                    break;
                case 2017:
                    if (InvokeRequired)
                        Invoke(new Action(() => btnOK.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    else
                        btnOK.SetEnabledInLayoutControl(IsEnabled(commandState));
                    break;
                default:
                    throw new ArgumentException(@"Unknown command", nameof(command));
            }
        }

        /// <summary>
        /// Stores the handler in the base property and casts it on read; a non-null handler of
        /// another type makes the getter throw InvalidCastException.
        /// </summary>
        public ICompositeCommandExecuteViewEvents EventsHandler
        {
            get => (ICompositeCommandExecuteViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillCompositeCommand(CompositeCommand compositeCommand) => this.txtCompositeCommand.Text = compositeCommand.Name;

        /// <summary>
        /// The second argument picks the message kind inside the progress control: -1 here, 1 for
        /// errors, 2 for warnings, 0 for success.
        /// </summary>
        public void AppendMessage(string message, bool bold = false)
            => _configSynchroStatusCommonControl.AppendMessageLine(message, -1);

        public void AppendErrorMessage(string errorMessage, bool bold = false)
            => _configSynchroStatusCommonControl
                .AppendMessageLine(errorMessage, 1);

        public void AppendWarnMessage(string warnMessage, bool bold = false)
            => _configSynchroStatusCommonControl.AppendMessageLine(warnMessage, 2);

        public void AppendSuccessMessage(string successMessage, bool bold = false)
            => _configSynchroStatusCommonControl
                .AppendMessageLine(successMessage, 0);

        public void ClearExecutionStatus() => _configSynchroStatusCommonControl.ClearSynchronizationStatus();

        public void SetProgress(int progress) => _configSynchroStatusCommonControl.SetProgress(progress);

        public void ShowProgressAnimation() => _configSynchroStatusCommonControl.ShowProgressAnimation();

        public void HideProgressAnimation() => _configSynchroStatusCommonControl.HideProgressAnimation();

        /// <summary>
        /// Binds the list, which shows Name and stores ID, then preselects the first entry. For
        /// example, credentials with IDs 7 and 9 leave 7 selected. An empty list leaves EditValue
        /// as it was.
        /// </summary>
        public void FillCredentials(IList<AccessCredential> credentials)
        {
            // The data source has to be set before EditValue so that the ID can be matched to a
            // row.
            lueCredential.Properties.DataSource = credentials;
            if (credentials.Any()) lueCredential.EditValue = credentials.First().ID;
        }

        /// <summary>
        /// Call this after FillCredentials, otherwise the refill replaces the choice with the first
        /// credential.
        /// </summary>
        public void SetLastSelectedCredential(int lastSelectedCredentialId)
        {
            lueCredential.EditValue = lastSelectedCredentialId;
        }

        public void SetAuthorizationData(string operatorLogin, string linkedPersonName)
        {
            this.txtLoggedUser.Text = operatorLogin;
            this.txtLinkedPerson.Text = linkedPersonName;
        }

        /// <summary>
        /// EditValue holds the ValueMember (ID) of the selected row, and the helper converts it to
        /// a nullable int.
        /// </summary>
        public int? CredentialID => ConversionHelper.AsNullableIntValue(lueCredential.EditValue);

        public void SetProgressBarProperties(string message, int status)
        {
            _configSynchroStatusCommonControl.SetProgressBarToCompleteState(message, status);
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        /// <summary>
        /// This text appears in the lookup while no credential is selected.
        /// </summary>
        public string ComboBoxCredentialNullText { set => lueCredential.Properties.NullText = value; }

        public string GroupSettingsText { set => groupSettings.Text = value; }
        public string LabelCompositeCommand { set => itemCompositeCommand.Text = value; }
        public string LabelLoggedUser { set => itemLoggedUser.Text = value; }
        public string LabelLinkedPerson { set => itemLinkedPerson.Text = value; }
        public string LabelAccessCredential { set => itemCredential.Text = value; }
        public string GroupExecutionStatusText
        {
            // Both the visible caption and the customization-form caption get the same text.
            set => groupExecutionStatus.Text = groupExecutionStatus.CustomizationFormText = value;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from finalization,
            // and the base view is disposed afterwards in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            lueCredential = new LookUpEdit();
            _configSynchroStatusCommonControl = new OperationProgressCommonControl();
            txtLinkedPerson = new TextEdit();
            txtLoggedUser = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem3 = new EmptySpaceItem();
            groupSettings = new LayoutControlGroup();
            itemLoggedUser = new LayoutControlItem();
            itemLinkedPerson = new LayoutControlItem();
            itemCredential = new LayoutControlItem();
            groupExecutionStatus = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            txtCompositeCommand = new TextEdit();
            itemCompositeCommand = new LayoutControlItem();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)lueCredential.Properties).BeginInit();
            ((ISupportInitialize)txtLinkedPerson.Properties).BeginInit();
            ((ISupportInitialize)txtLoggedUser.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)groupSettings).BeginInit();
            ((ISupportInitialize)itemLoggedUser).BeginInit();
            ((ISupportInitialize)itemLinkedPerson).BeginInit();
            ((ISupportInitialize)itemCredential).BeginInit();
            ((ISupportInitialize)groupExecutionStatus).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)txtCompositeCommand.Properties).BeginInit();
            ((ISupportInitialize)itemCompositeCommand).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(389, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(479, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 486);
            layoutControlBase.Size = new System.Drawing.Size(567, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(567, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(txtCompositeCommand);
            layoutControl1.Controls.Add(lueCredential);
            layoutControl1.Controls.Add(_configSynchroStatusCommonControl);
            layoutControl1.Controls.Add(txtLinkedPerson);
            layoutControl1.Controls.Add(txtLoggedUser);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(567, 466);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // lueCredential
            // 
            controlIdExtender.SetControlId(lueCredential, null);
            lueCredential.Location = new System.Drawing.Point(136, 115);
            lueCredential.Name = "lueCredential";
            lueCredential.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCredential.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            lueCredential.Properties.DisplayMember = "Name";
            lueCredential.Properties.NullText = "";
            lueCredential.Properties.ShowHeader = false;
            lueCredential.Properties.ValueMember = "ID";
            lueCredential.Size = new System.Drawing.Size(422, 20);
            lueCredential.StyleController = layoutControl1;
            lueCredential.TabIndex = 16;
            // 
            // _configSynchroStatusControl
            // 
            controlIdExtender.SetControlId(_configSynchroStatusCommonControl, null);
            _configSynchroStatusCommonControl.Location = new System.Drawing.Point(7, 170);
            _configSynchroStatusCommonControl.Name = "_configSynchroStatusCommonControl";
            _configSynchroStatusCommonControl.Size = new System.Drawing.Size(553, 289);
            _configSynchroStatusCommonControl.TabIndex = 15;
            // 
            // txtLinkedPerson
            // 
            controlIdExtender.SetControlId(txtLinkedPerson, null);
            txtLinkedPerson.Location = new System.Drawing.Point(136, 87);
            txtLinkedPerson.Name = "txtLinkedPerson";
            txtLinkedPerson.Properties.ReadOnly = true;
            txtLinkedPerson.Size = new System.Drawing.Size(422, 20);
            txtLinkedPerson.StyleController = layoutControl1;
            txtLinkedPerson.TabIndex = 9;
            // 
            // txtLoggedUser
            // 
            controlIdExtender.SetControlId(txtLoggedUser, null);
            txtLoggedUser.Location = new System.Drawing.Point(136, 59);
            txtLoggedUser.Name = "txtLoggedUser";
            txtLoggedUser.Properties.ReadOnly = true;
            txtLoggedUser.Size = new System.Drawing.Size(422, 20);
            txtLoggedUser.StyleController = layoutControl1;
            txtLoggedUser.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem3, groupSettings, groupExecutionStatus });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(567, 466);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(100, 3);
            emptySpaceItem3.MinSize = new System.Drawing.Size(100, 3);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            emptySpaceItem3.Size = new System.Drawing.Size(567, 3);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupSettings
            // 
            groupSettings.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupSettings.AppearanceItemCaption.Options.UseFont = true;
            groupSettings.CustomizationFormText = "layoutControlGroup2";
            groupSettings.Items.AddRange(new BaseLayoutItem[] {
            itemLoggedUser,
            itemLinkedPerson,
            itemCredential,
            itemCompositeCommand});
            groupSettings.Location = new System.Drawing.Point(0, 3);
            groupSettings.Name = "groupSettings";
            groupSettings.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupSettings.OptionsItemText.TextToControlDistance = 10;
            groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupSettings.Size = new System.Drawing.Size(567, 141);
            groupSettings.Text = "groupSettings";
            // 
            // itemLoggedUser
            // 
            itemLoggedUser.Control = txtLoggedUser;
            itemLoggedUser.CustomizationFormText = "itemLoggedUser";
            itemLoggedUser.Location = new System.Drawing.Point(0, 28);
            itemLoggedUser.Name = "itemLoggedUser";
            itemLoggedUser.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLoggedUser.Size = new System.Drawing.Size(557, 28);
            itemLoggedUser.Text = "itemLoggedUser";
            itemLoggedUser.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemLinkedPerson
            // 
            itemLinkedPerson.Control = txtLinkedPerson;
            itemLinkedPerson.CustomizationFormText = "itemLinkedPerson";
            itemLinkedPerson.Location = new System.Drawing.Point(0, 56);
            itemLinkedPerson.Name = "itemLinkedPerson";
            itemLinkedPerson.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLinkedPerson.Size = new System.Drawing.Size(557, 28);
            itemLinkedPerson.Text = "itemLinkedPerson";
            itemLinkedPerson.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemCredential
            // 
            itemCredential.Control = lueCredential;
            itemCredential.CustomizationFormText = "itemCredential";
            itemCredential.Location = new System.Drawing.Point(0, 84);
            itemCredential.Name = "itemCredential";
            itemCredential.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCredential.Size = new System.Drawing.Size(557, 28);
            itemCredential.Text = "itemCredential";
            itemCredential.TextSize = new System.Drawing.Size(117, 13);
            // 
            // groupExecutionStatus
            // 
            groupExecutionStatus.CustomizationFormText = "groupExecutionStatus";
            groupExecutionStatus.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            groupExecutionStatus.Location = new System.Drawing.Point(0, 144);
            groupExecutionStatus.Name = "groupExecutionStatus";
            groupExecutionStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupExecutionStatus.Size = new System.Drawing.Size(567, 322);
            groupExecutionStatus.Text = "groupExecutionStatus";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _configSynchroStatusCommonControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(557, 293);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // txtCompositeCommand
            // 
            controlIdExtender.SetControlId(txtCompositeCommand, null);
            txtCompositeCommand.Location = new System.Drawing.Point(136, 31);
            txtCompositeCommand.Name = "txtCompositeCommand";
            txtCompositeCommand.Properties.ReadOnly = true;
            txtCompositeCommand.Size = new System.Drawing.Size(422, 20);
            txtCompositeCommand.StyleController = layoutControl1;
            txtCompositeCommand.TabIndex = 17;
            // 
            // itemCompositeCommand
            // 
            itemCompositeCommand.Control = txtCompositeCommand;
            itemCompositeCommand.CustomizationFormText = "itemCompositeCommand";
            itemCompositeCommand.Location = new System.Drawing.Point(0, 0);
            itemCompositeCommand.Name = "itemCompositeCommand";
            itemCompositeCommand.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCompositeCommand.Size = new System.Drawing.Size(557, 28);
            itemCompositeCommand.Text = "itemCompositeCommand";
            itemCompositeCommand.TextSize = new System.Drawing.Size(117, 13);
            // 
            // CompositeCommandExecuteView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Caption = "Unexpected Exception";
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "CompositeCommandExecuteView";
            Size = new System.Drawing.Size(567, 514);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)lueCredential.Properties).EndInit();
            ((ISupportInitialize)txtLinkedPerson.Properties).EndInit();
            ((ISupportInitialize)txtLoggedUser.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)groupSettings).EndInit();
            ((ISupportInitialize)itemLoggedUser).EndInit();
            ((ISupportInitialize)itemLinkedPerson).EndInit();
            ((ISupportInitialize)itemCredential).EndInit();
            ((ISupportInitialize)groupExecutionStatus).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)txtCompositeCommand.Properties).EndInit();
            ((ISupportInitialize)itemCompositeCommand).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
