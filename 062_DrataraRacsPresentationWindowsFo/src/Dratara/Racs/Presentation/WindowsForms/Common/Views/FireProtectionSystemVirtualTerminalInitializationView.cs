/*
 * Dialog view for setting up and starting the initialization of a fire protection system virtual
 * terminal: it shows a parameter editor on top, a progress and message log below, and Start and
 * Close buttons at the bottom. BuildParametersEditControl must run first, because it picks the
 * provider-specific editor that FillDeviceInfo and SetLocalizationParameterNames then use without
 * a null check. Button clicks are forwarded to EventsHandler. A controller enables or disables the
 * buttons through SetCommandState and reports progress through the Append*, progress and animation
 * methods, which all delegate to one OperationProgressCommonControl.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class FireProtectionSystemVirtualTerminalInitializationView : DialogView, IFireProtectionSystemVirtualTerminalInitializationView
    {
        /// <summary>
        /// Null until BuildParametersEditControl matches a provider; afterwards it is the editor
        /// hosted in panelControl11.
        /// </summary>
        BaseFpsParametersEditControl _currentParametersEditControl;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton btnStart;
        private LayoutControlItem itemButtonStart;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup groupFireProtectionSystemParameters;
        private SimpleButton btnClose;
        private LayoutControlItem itemButtonClose;
        private LayoutControlGroup groupInitializationStatus;
        private OperationProgressCommonControl _configSynchroStatusCommonControl;
        private LayoutControlItem layoutControlItem1;
        private PanelControl panelControl11;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;

        public FireProtectionSystemVirtualTerminalInitializationView()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which is what creates btnStart; gives the Start
            // button the skin's success fill color.
            btnStart.Appearance.BackColor = DXSkinColors.FillColors.Success;
        }

        public void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider)
        {
            // Each listed provider gets its own editor type and a group height sized for that
            // editor, e.g. Polon6000 gets 100 and SiemensSinteso gets 154. A provider with no case
            // leaves the field as it was.
            switch (fireProtectionSystemProvider)
            {
                case FireProtectionSystemProvider.Ixdalin:
                    _currentParametersEditControl = new FpsIxdalinParametersEditControl { Dock = DockStyle.Fill };
                    groupFireProtectionSystemParameters.Height = 127;
                    break;
                case FireProtectionSystemProvider.SiemensSinteso:
                    _currentParametersEditControl = new FpsSiemensParametersEditControl { Dock = DockStyle.Fill };
                    groupFireProtectionSystemParameters.Height = 154;
                    break;
                case FireProtectionSystemProvider.Esser:
                    _currentParametersEditControl = new FpsEsserParametersEditControl { Dock = DockStyle.Fill };
                    groupFireProtectionSystemParameters.Height = 127;
                    break;
                case FireProtectionSystemProvider.Schrack:
                    _currentParametersEditControl = new FpsSchrackParametersEditControl { Dock = DockStyle.Fill };
                    groupFireProtectionSystemParameters.Height = 127;
                    break;
                case FireProtectionSystemProvider.Polon6000:
                    _currentParametersEditControl = new FpsPolon6000ParametersEditControl { Dock = DockStyle.Fill };
                    groupFireProtectionSystemParameters.Height = 100;
                    break;
                case FireProtectionSystemProvider.Polon4000:
                    _currentParametersEditControl = new FpsPolon4000ParametersEditControl { Dock = DockStyle.Fill };
                    groupFireProtectionSystemParameters.Height = 127;
                    break;
            }

            // Reached when no case matched and no editor was built before, so nothing is added to
            // the panel.
            if (_currentParametersEditControl == null)
            {
                return;
            }

            // The editor opens ready for input with its own buttons hidden, so this dialog's Start
            // and Close buttons are the only actions; Dock Fill makes it fill panelControl11.
            _currentParametersEditControl.SetControlsEditMode(true);
            _currentParametersEditControl.HideButtons();
            panelControl11.Controls.Add(_currentParametersEditControl);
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
        /// Maps command codes to buttons: 1065 is Start and 16 is Close. Calls from a non-UI thread
        /// are marshalled with Invoke. Any other code throws ArgumentException.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1065:
                    if (InvokeRequired)
                        Invoke(new Action(() => btnStart.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    else
                        btnStart.SetEnabledInLayoutControl(IsEnabled(commandState));
                    break;
                case 16:
                    if (InvokeRequired)
                        Invoke(new Action(() => btnClose.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    else
                        btnClose.SetEnabledInLayoutControl(IsEnabled(commandState));
                    break;
                default:
                    throw new ArgumentException("Unknown command", nameof(command));
            }
        }

        /// <summary>
        /// Hides the filler item and both button items of the bottom row, so the layout reflows
        /// without the button panel.
        /// </summary>
        public void HideButtonPanel()
        {
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemButtonStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter casts the base handler, so a
        /// handler of another type throws InvalidCastException, while null stays null.
        /// </summary>
        public new IFireProtectionSystemVirtualTerminalInitializationViewEvents EventsHandler
        {
            get { return (IFireProtectionSystemVirtualTerminalInitializationViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Marshals to the UI thread when needed; BuildParametersEditControl must have created the
        /// editor first.
        /// </summary>
        public void FillDeviceInfo(FireProtectionSystemVirtualTerminal terminal)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => _currentParametersEditControl.FillControls(terminal)));
            }
            else
            {
                _currentParametersEditControl.FillControls(terminal);
            }
        }

        /// <summary>
        /// Each Append* method passes a fixed level to AppendMessageLine: -1 here, 0 success, 1
        /// error, 2 warning, 3 info. The bold argument is not forwarded by any of them.
        /// </summary>
        public void AppendMessage(string message, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(message, -1);
        }

        public void AppendErrorMessage(string errorMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(errorMessage, 1);
        }

        public void AppendWarnMessage(string warnMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(warnMessage, 2);
        }

        public void AppendSuccessMessage(string successMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(successMessage, 0);
        }

        public void AppendInfoMessage(string infoMessage, bool bold = false)
        {
            _configSynchroStatusCommonControl.AppendMessageLine(infoMessage, 3);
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
        /// The control decides what message and status mean for the completed progress bar.
        /// </summary>
        public void SetProgressBarProperties(string message, int status)
        {
            _configSynchroStatusCommonControl.SetProgressBarToCompleteState(message, status);
        }

        /// <summary>
        /// With no handler set, the null-conditional call makes a Start click do nothing;
        /// OnCancelCommand behaves the same way.
        /// </summary>
        public void OnStartCommand()
        {
            EventsHandler?.OnStartCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public string ButtonStartText
        {
            // Always goes through Invoke, which needs the control's handle to exist.
            // ButtonCloseText below sets the text directly, so it must be called on the UI thread.
            set => Invoke(new Action(() => btnStart.Text = value));
        }

        public string ButtonCloseText
        {
            set => btnClose.Text = value;
        }

        public string GroupDeviceDetailsText
        {
            set => groupFireProtectionSystemParameters.Text = value;
        }

        public string GroupInitializationStatusText
        {
            // Caption and customization form text receive the same value.
            set => groupInitializationStatus.Text = groupInitializationStatus.CustomizationFormText = value;
        }

        /// <summary>
        /// Needs the editor built by BuildParametersEditControl.
        /// </summary>
        public void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            _currentParametersEditControl.SetLocalizationParameterNames(fireProtectionSystemParameters);
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal; the base class handles the
        /// rest.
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
        /// Designer layout. The root group stacks the parameters group (y 3, height 160), the
        /// status group (y 163, height 305) and the button row at y 468. lblError, errorProvider
        /// and controlIdExtender are not declared here, so they come from DialogView.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FireProtectionSystemVirtualTerminalInitializationView));
            layoutControl1 = new LayoutControl();
            panelControl11 = new PanelControl();
            _configSynchroStatusCommonControl = new OperationProgressCommonControl();
            btnClose = new SimpleButton();
            btnStart = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem1 = new EmptySpaceItem();
            groupFireProtectionSystemParameters = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            itemButtonClose = new LayoutControlItem();
            itemButtonStart = new LayoutControlItem();
            groupInitializationStatus = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)panelControl11).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)groupFireProtectionSystemParameters).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)itemButtonClose).BeginInit();
            ((ISupportInitialize)itemButtonStart).BeginInit();
            ((ISupportInitialize)groupInitializationStatus).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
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
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(567, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(panelControl11);
            layoutControl1.Controls.Add(_configSynchroStatusCommonControl);
            layoutControl1.Controls.Add(btnClose);
            layoutControl1.Controls.Add(btnStart);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(614, 235, 1110, 700);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(567, 494);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // panelControl11
            // 
            panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            controlIdExtender.SetControlId(panelControl11, null);
            panelControl11.Location = new Point(7, 31);
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new Size(417, 125);
            panelControl11.TabIndex = 20;
            // 
            // _configSynchroStatusCommonControl
            // 
            controlIdExtender.SetControlId(_configSynchroStatusCommonControl, null);
            _configSynchroStatusCommonControl.Location = new Point(7, 191);
            _configSynchroStatusCommonControl.Name = "_configSynchroStatusCommonControl";
            _configSynchroStatusCommonControl.Size = new Size(553, 270);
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
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem3, emptySpaceItem1, groupFireProtectionSystemParameters, itemButtonClose, itemButtonStart, groupInitializationStatus });
            layoutControlGroup1.Name = "Root";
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
            // groupFireProtectionSystemParameters
            // 
            groupFireProtectionSystemParameters.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            groupFireProtectionSystemParameters.AppearanceItemCaption.Options.UseFont = true;
            groupFireProtectionSystemParameters.CustomizationFormText = "layoutControlGroup2";
            groupFireProtectionSystemParameters.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, emptySpaceItem2 });
            groupFireProtectionSystemParameters.Location = new Point(0, 3);
            groupFireProtectionSystemParameters.Name = "groupFireProtectionSystemParameters";
            groupFireProtectionSystemParameters.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupFireProtectionSystemParameters.OptionsItemText.TextToControlDistance = 10;
            groupFireProtectionSystemParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupFireProtectionSystemParameters.Size = new Size(567, 160);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControl11;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(421, 129);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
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
            groupInitializationStatus.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            groupInitializationStatus.Location = new Point(0, 163);
            groupInitializationStatus.Name = "groupInitializationStatus";
            groupInitializationStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupInitializationStatus.Size = new Size(567, 305);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _configSynchroStatusCommonControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(557, 274);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(421, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(136, 129);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // FireProtectionSystemVirtualTerminalInitializationView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Caption = "Unexpected Exception";
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "FireProtectionSystemVirtualTerminalInitializationView";
            ParentHeight = 514;
            ParentWidth = 567;
            Size = new Size(567, 514);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl11).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)groupFireProtectionSystemParameters).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)itemButtonClose).EndInit();
            ((ISupportInitialize)itemButtonStart).EndInit();
            ((ISupportInitialize)groupInitializationStatus).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
