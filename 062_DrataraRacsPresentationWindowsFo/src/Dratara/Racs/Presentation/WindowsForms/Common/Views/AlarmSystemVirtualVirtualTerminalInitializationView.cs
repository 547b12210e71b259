/*
 * A DevExpress dialog that shows a virtual alarm-system terminal's name, address and port in
 * read-only fields, offers Start and Close buttons, and reports initialization progress and
 * messages in an embedded OperationProgressCommonControl. Button clicks go to OnStartCommand or
 * OnCancelCommand, which forward to whatever handler is assigned through EventsHandler. Outside
 * code then drives the view through SetCommandState, FillDeviceInfo, the Append methods and the
 * progress methods. SetCommandState and FillDeviceInfo marshal to the UI thread themselves when
 * called from another thread, while the message and progress methods pass straight through to the
 * progress control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AlarmSystemVirtualVirtualTerminalInitializationView : DialogView,
        IAlarmSystemVirtualTerminalInitializationView
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton btnStart;
        private LayoutControlItem itemButtonStart;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit txtTerminalAddress;
        private TextEdit txtTerminalName;
        private LayoutControlItem itemTerminalName;
        private LayoutControlItem itemTerminalAddress;
        private LayoutControlGroup groupAcceccControllerDetails;
        private SimpleButton btnClose;
        private LayoutControlItem itemButtonClose;
        private LayoutControlGroup groupInitializationStatus;
        private OperationProgressCommonControl _configSynchroStatusCommonControl;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit txtTerminalPort;
        private LayoutControlItem itemTerminalPort;

        public AlarmSystemVirtualVirtualTerminalInitializationView()
        {
            InitializeComponent();
            // InitializeComponent creates btnStart, so the skin colour can only be applied after
            // that call.
            btnStart.Appearance.BackColor = DXSkinColors.FillColors.Success;
        }

       private void BtnStartClick(object sender, EventArgs e)
        {
            OnStartCommand();
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            OnCancelCommand();
        }

        /// <summary>
        /// Maps command code 16 to the Close button and 1065 to the Start button, enabling or
        /// disabling the button from the command state; any other code throws ArgumentException.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 16:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() => btnClose.SetEnabledInLayoutControl(IsEnabled(commandState))));
                        // Returning after Invoke keeps the direct path below from also running on
                        // the worker thread.
                        return;
                    }
                    btnClose.SetEnabledInLayoutControl(IsEnabled(commandState));
                    // Both cases end with break so that only one button is touched per call.
                    break;

                case 1065:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() => btnStart.SetEnabledInLayoutControl(IsEnabled(commandState))));
                        return;
                    }

                    btnStart.SetEnabledInLayoutControl(IsEnabled(commandState));
                    break;

                default:
                    throw new ArgumentException("Unknown command", nameof(command));
            }
        }


        /// <summary>
        /// Hides the left spacer and both button items so the bottom row collapses; no method shown
        /// here makes them visible again.
        /// </summary>
        public void HideButtonPanel()
        {
            emptySpaceItem1.Visibility = LayoutVisibility.Never;
            itemButtonStart.Visibility = LayoutVisibility.Never;
            itemButtonClose.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The getter is an explicit cast, so if the base class holds a handler of another type it
        /// throws InvalidCastException.
        /// </summary>
        public IAlarmSystemVirtualTerminalInitializationViewEvents EventsHandler
        {
            get => (IAlarmSystemVirtualTerminalInitializationViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The same three assignments appear on both branches; off the UI thread they run inside
        /// Invoke. The port is written with ToString, so the field shows its default numeric form.
        /// </summary>
        public void FillDeviceInfo(AlarmSystemVirtualTerminal terminal)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    txtTerminalName.Text = terminal.UserFriendlyName;
                    txtTerminalAddress.Text = terminal.Address;
                    txtTerminalPort.Text = terminal.Port.ToString();
                }));
                return;
            }

            txtTerminalName.Text = terminal.UserFriendlyName;
            txtTerminalAddress.Text = terminal.Address;
            txtTerminalPort.Text = terminal.Port.ToString();
        }


        /// <summary>
        /// Each Append method hands its text to the progress control with its own MessageType:
        /// Generic, New, Error, Warn, Success or Info.
        /// </summary>
        public void AppendMessage(string message, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(message, MessageType.Generic);
        }

        public void AppendNewMessage(string message, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(message, MessageType.New);
        }

        public void AppendErrorMessage(string errorMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(errorMessage, MessageType.Error);
        }
        public void AppendWarnMessage(string warnMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(warnMessage, MessageType.Warn);
        }

        public void AppendSuccessMessage(string successMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(successMessage, MessageType.Success);
        }
        public void AppendInfoMessage(string infoMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(infoMessage, MessageType.Info);
        }

        public void ClearSynchronizationStatus()
        {
            _configSynchroStatusCommonControl.ClearSynchronizationStatus();
        }

        public void ShowProgress(int progress)
        {
            _configSynchroStatusCommonControl.SetProgress(progress);
        }

        public void ShowProgressAnimation()
        {
            _configSynchroStatusCommonControl.ShowProgressAnimation();
        }

        public void HideProgressAnimation()
        {
            _configSynchroStatusCommonControl.HideProgressAnimation();
        }

        /// <summary>
        /// Passes the message and status unchanged to the progress control's complete-state setter.
        /// </summary>
        public void SetProgressBarProperties(string message, int status)
        {
            _configSynchroStatusCommonControl.SetProgressBarToCompleteState(message, status);
        }

        /// <summary>
        /// The null-conditional call makes a click do nothing while no events handler is assigned.
        /// </summary>
        public void OnStartCommand()
        {
            EventsHandler?.OnStartCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        /// <summary>
        /// Unlike the other setters, this one always goes through Invoke, even when it is already
        /// called on the UI thread.
        /// </summary>
        public string ButtonStartText { set => Invoke(new Action(() =>   btnStart.Text = value   )); }

        public string ButtonCloseText { set => btnClose.Text = value; }

        public string GroupDeviceDetailsText { set => groupAcceccControllerDetails.Text = value; }

        /// <summary>
        /// Chained assignment gives the group's caption and its customization-form text the same
        /// value.
        /// </summary>
        public string GroupInitializationStatusText { set=> groupInitializationStatus.Text = groupInitializationStatus.CustomizationFormText = value; }

        public string LabelTerminalName { set => itemTerminalName.Text = value; }

        public string LabelTerminalAddress { set => itemTerminalAddress.Text = value; }

        public string LabelTerminalPort { set=> itemTerminalPort.Text = value; }

        /// <summary>
        /// Designer components are released only on an explicit dispose, but base.Dispose runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout tree: a root group holding the device-details group, the status group
        /// and a button row. BeginInit and SuspendLayout come before all property assignments and
        /// EndInit and ResumeLayout come after, so layout is not calculated while the tree is only
        /// half set up. lblError, errorProvider and controlIdExtender are not declared in this
        /// class, so they come from DialogView.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new LayoutControl();
            _configSynchroStatusCommonControl = new OperationProgressCommonControl();
            btnClose = new SimpleButton();
            txtTerminalAddress = new TextEdit();
            txtTerminalName = new TextEdit();
            btnStart = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem1 = new EmptySpaceItem();
            groupAcceccControllerDetails = new LayoutControlGroup();
            itemTerminalName = new LayoutControlItem();
            itemTerminalAddress = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            itemButtonClose = new LayoutControlItem();
            itemButtonStart = new LayoutControlItem();
            groupInitializationStatus = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            txtTerminalPort = new TextEdit();
            itemTerminalPort = new LayoutControlItem();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtTerminalAddress.Properties).BeginInit();
            ((ISupportInitialize)txtTerminalName.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)groupAcceccControllerDetails).BeginInit();
            ((ISupportInitialize)itemTerminalName).BeginInit();
            ((ISupportInitialize)itemTerminalAddress).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)itemButtonClose).BeginInit();
            ((ISupportInitialize)itemButtonStart).BeginInit();
            ((ISupportInitialize)groupInitializationStatus).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)txtTerminalPort.Properties).BeginInit();
            ((ISupportInitialize)itemTerminalPort).BeginInit();
            SuspendLayout();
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
            lblError.Size = new Size(567, 20);
            //
            // layoutControl1
            //
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(txtTerminalPort);
            layoutControl1.Controls.Add(_configSynchroStatusCommonControl);
            layoutControl1.Controls.Add(btnClose);
            layoutControl1.Controls.Add(txtTerminalAddress);
            layoutControl1.Controls.Add(txtTerminalName);
            layoutControl1.Controls.Add(btnStart);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(567, 494);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            //
            // _configSynchroStatusCommonControl
            //
            controlIdExtender.SetControlId(_configSynchroStatusCommonControl, null);
            _configSynchroStatusCommonControl.Location = new Point(7, 140);
            _configSynchroStatusCommonControl.Name = "_configSynchroStatusCommonControl";
            _configSynchroStatusCommonControl.Size = new Size(553, 321);
            _configSynchroStatusCommonControl.TabIndex = 15;
            //
            // btnClose
            //
            controlIdExtender.SetControlId(btnClose, null);
            btnClose.Location = new Point(460, 470);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(105, 22);
            btnClose.StyleController = layoutControl1;
            btnClose.TabIndex = 11;
            btnClose.Text = "Close";
            btnClose.Click += BtnCloseClick;
            //
            // txtTerminalAddress
            //
            controlIdExtender.SetControlId(txtTerminalAddress, null);
            txtTerminalAddress.Location = new Point(118, 58);
            txtTerminalAddress.Name = "txtTerminalAddress";
            txtTerminalAddress.Properties.ReadOnly = true;
            txtTerminalAddress.Size = new Size(300, 20);
            txtTerminalAddress.StyleController = layoutControl1;
            txtTerminalAddress.TabIndex = 9;
            //
            // txtTerminalName
            //
            controlIdExtender.SetControlId(txtTerminalName, null);
            txtTerminalName.Location = new Point(118, 30);
            txtTerminalName.Name = "txtTerminalName";
            txtTerminalName.Properties.ReadOnly = true;
            txtTerminalName.Size = new Size(300, 20);
            txtTerminalName.StyleController = layoutControl1;
            txtTerminalName.TabIndex = 8;
            //
            // btnStart
            //
            controlIdExtender.SetControlId(btnStart, null);
            btnStart.Location = new Point(349, 470);
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(107, 22);
            btnStart.StyleController = layoutControl1;
            btnStart.TabIndex = 6;
            btnStart.Text = "Start";
            btnStart.Click += BtnStartClick;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                emptySpaceItem3,
                emptySpaceItem1,
                groupAcceccControllerDetails,
                itemButtonClose,
                itemButtonStart,
                groupInitializationStatus
            });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(567, 494);
            layoutControlGroup1.TextVisible = false;
            //
            // emptySpaceItem3
            //
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(0, 0);
            emptySpaceItem3.MaxSize = new Size(100, 3);
            emptySpaceItem3.MinSize = new Size(100, 3);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            emptySpaceItem3.Size = new Size(567, 3);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new Size(0, 0);
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 468);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(347, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // groupAcceccControllerDetails
            //
            groupAcceccControllerDetails.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupAcceccControllerDetails.AppearanceItemCaption.Options.UseFont = true;
            groupAcceccControllerDetails.CustomizationFormText = "layoutControlGroup2";
            groupAcceccControllerDetails.Items.AddRange(new BaseLayoutItem[]
            {
                itemTerminalName,
                itemTerminalAddress,
                emptySpaceItem2,
                itemTerminalPort
            });
            groupAcceccControllerDetails.Location = new Point(0, 3);
            groupAcceccControllerDetails.Name = "groupAcceccControllerDetails";
            groupAcceccControllerDetails.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupAcceccControllerDetails.OptionsItemText.TextToControlDistance = 10;
            groupAcceccControllerDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupAcceccControllerDetails.Size = new Size(567, 112);
            //
            // itemTerminalName
            //
            itemTerminalName.Control = txtTerminalName;
            itemTerminalName.CustomizationFormText = "itemTerminalName";
            itemTerminalName.Location = new Point(0, 0);
            itemTerminalName.Name = "itemTerminalName";
            itemTerminalName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTerminalName.Size = new Size(417, 28);
            itemTerminalName.Text = "itemTerminalName";
            itemTerminalName.TextSize = new Size(99, 13);
            //
            // itemTerminalAddress
            //
            itemTerminalAddress.Control = txtTerminalAddress;
            itemTerminalAddress.CustomizationFormText = "itemTerminalAddress";
            itemTerminalAddress.Location = new Point(0, 28);
            itemTerminalAddress.Name = "itemTerminalAddress";
            itemTerminalAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTerminalAddress.Size = new Size(417, 28);
            itemTerminalAddress.Text = "itemTerminalAddress";
            itemTerminalAddress.TextSize = new Size(99, 13);
            //
            // emptySpaceItem2
            //
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(417, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(140, 84);
            emptySpaceItem2.TextSize = new Size(0, 0);
            //
            // itemButtonClose
            //
            itemButtonClose.Control = btnClose;
            itemButtonClose.CustomizationFormText = "itemButtonClose";
            itemButtonClose.Location = new Point(458, 468);
            itemButtonClose.Name = "itemButtonClose";
            itemButtonClose.Size = new Size(109, 26);
            itemButtonClose.TextSize = new Size(0, 0);
            itemButtonClose.TextVisible = false;
            //
            // itemButtonStart
            //
            itemButtonStart.Control = btnStart;
            itemButtonStart.CustomizationFormText = "itemButtonStart";
            itemButtonStart.Location = new Point(347, 468);
            itemButtonStart.Name = "itemButtonStart";
            itemButtonStart.Size = new Size(111, 26);
            itemButtonStart.TextSize = new Size(0, 0);
            itemButtonStart.TextVisible = false;
            //
            // groupInitializationStatus
            //
            groupInitializationStatus.CustomizationFormText = "groupInitializationStatus";
            groupInitializationStatus.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1
            });
            groupInitializationStatus.Location = new Point(0, 115);
            groupInitializationStatus.Name = "groupInitializationStatus";
            groupInitializationStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupInitializationStatus.Size = new Size(567, 353);
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = _configSynchroStatusCommonControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(557, 325);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // txtTerminalPort
            //
            controlIdExtender.SetControlId(txtTerminalPort, null);
            txtTerminalPort.Location = new Point(118, 86);
            txtTerminalPort.Name = "txtTerminalPort";
            txtTerminalPort.Properties.ReadOnly = true;
            txtTerminalPort.Size = new Size(300, 20);
            txtTerminalPort.StyleController = layoutControl1;
            txtTerminalPort.TabIndex = 16;
            //
            // itemTerminalPort
            //
            itemTerminalPort.Control = txtTerminalPort;
            itemTerminalPort.Location = new Point(0, 56);
            itemTerminalPort.Name = "itemTerminalPort";
            itemTerminalPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTerminalPort.Size = new Size(417, 28);
            itemTerminalPort.Text = "itemTerminalPort";
            itemTerminalPort.TextSize = new Size(99, 13);
            //
            // AlarmSystemVirtualVirtualTerminalInitializationView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Caption = "Unexpected Exception";
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "AlarmSystemTerminalInitializationView";
            Size = new Size(567, 514);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtTerminalAddress.Properties).EndInit();
            ((ISupportInitialize)txtTerminalName.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)groupAcceccControllerDetails).EndInit();
            ((ISupportInitialize)itemTerminalName).EndInit();
            ((ISupportInitialize)itemTerminalAddress).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)itemButtonClose).EndInit();
            ((ISupportInitialize)itemButtonStart).EndInit();
            ((ISupportInitialize)groupInitializationStatus).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)txtTerminalPort.Properties).EndInit();
            ((ISupportInitialize)itemTerminalPort).EndInit();
            ResumeLayout(false);
        }
    }
}
