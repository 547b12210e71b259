/*
 * Shows one alarm and the security scenario opened for it, and collects the operator's remarks and
 * step confirmations while the scenario runs. A presenter calls FillControls first (it stores the
 * alarm and the starting height of the steps panel), then FillSecurityScenarioSteps,
 * FillAlarmObjectRelatedMaps and ShowAndStartCountdownTimer, and later UpdateConfirmedAlarmData,
 * SetStepToConfirmMode or SetToScenarioCompletedMode as the scenario changes. Each step row is
 * built by the nested SecurityScenarioStepView, which turns clicks into step-ID events. The view
 * stores that ID in a field, then calls the matching method on EventsHandler, which reads the ID
 * back through LastConfirmedStepId, LastActionStepId or GoToMapSelectedMapId. Several methods
 * change ParentHeight by measured deltas so the host grows or shrinks with the content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Button = DevExpress.XtraEditors.SimpleButton;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using Control = System.Windows.Forms.Control;
using LabelControl = DevExpress.XtraEditors.LabelControl;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit view whose button clicks and step events are forwarded to an
    /// ISecurityScenarioExecutionViewEvents handler; it keeps only layout state and the last IDs
    /// the handler needs to read back.
    /// </summary>
    public class SecurityScenarioExecutionView : EditView, ISecurityScenarioExecutionView
    {
        /// <summary>
        /// Builds and owns the controls of one scenario step in one table row of the shared steps
        /// group. Columns are fixed here: 0 holds the confirmation check, 1 the action button and 2
        /// the message; the owner removes empty columns afterwards and shifts items to match.
        /// </summary>
        private sealed class SecurityScenarioStepView : IDisposable
        {
            /// <summary>
            /// Monospaced family used for the message label in both its normal and its italic
            /// (confirmed or disabled) state.
            /// </summary>
            private const string TEXT_FONT_FAMILY_NAME = "Consolas";

            /// <summary>
            /// Raised with the step ID when the action button is clicked.
            /// </summary>
            public event EventHandler<int> StepActionButtonClick;

            /// <summary>
            /// Raised with the step ID when the confirmation check changes, whether by the user or
            /// by the Confirmed setter.
            /// </summary>
            public event EventHandler<int> StepConfirmed;

            private readonly SecurityScenarioStep _step;

            private readonly LayoutControlGroup _layoutControlGroup;

            /// <summary>
            /// Table row index that every item of this step is placed at; it must match the row
            /// CreateRow appends.
            /// </summary>
            private readonly int _rowIndex;

            /// <summary>
            /// Row added by CreateRow; Height reads it, so BuildControls must run before Height is
            /// read.
            /// </summary>
            private RowDefinition _row;

            /// <summary>
            /// Each of these stays null when BuildControls does not create that control, which is
            /// why Confirmed, Disable and Dispose test each one for null.
            /// </summary>
            private CheckEdit _confirmationCheck;

            private Control _messageLabel;

            private Button _actionButton;

            /// <summary>
            /// Only stores its inputs; no controls exist until BuildControls is called.
            /// </summary>
            internal SecurityScenarioStepView(SecurityScenarioStep step, LayoutControlGroup layoutControlGroup,
                int rowIndex)
            {
                _step = step;
                _layoutControlGroup = layoutControlGroup;
                _rowIndex = rowIndex;
            }

            /// <summary>
            /// The check is added only when the step needs confirmation, the button only when the
            /// step is not text-only, and the message always goes in column 2. For example, a Call
            /// step with confirmation gets a check in column 0, a call icon button in column 1 and
            /// the text in column 2.
            /// </summary>
            public void BuildControls()
            {
                CreateRow();

                if (_step.ConfirmationRequired)
                {
                    CreateCheck(_step, _rowIndex, 0);

                    if (_step.ActionType == (byte) SecurityScenarioStepType.TextOnly)
                    {
                        CreateText(_step, _step.Message, _rowIndex, 2);
                    }
                    else
                    {
                        CreateButton(_step, GetSvgImageForActionType(_step.ActionType), _rowIndex, 1);
                        CreateText(_step, _step.Message, _rowIndex, 2);
                    }
                }
                else
                {
                    if (_step.ActionType == (byte) SecurityScenarioStepType.TextOnly)
                    {
                        CreateText(_step, _step.Message, _rowIndex, 2);
                    }
                    else
                    {
                        CreateButton(_step, GetSvgImageForActionType(_step.ActionType), _rowIndex, 1);
                        CreateText(_step, _step.Message, _rowIndex, 2);
                    }
                }
            }

            private void CreateRow()
            {
                // The items are placed by _rowIndex rather than by this row object, so the two
                // agree only when step views are built in order from row 0, as
                // FillSecurityScenarioSteps does.
                _row = _layoutControlGroup.OptionsTableLayoutGroup.AddRow();
                // AutoSize lets the row take the height of its content; Height reports this row's
                // height.
                _row.SizeType = SizeType.AutoSize;
            }

            private void CreateText(SecurityScenarioStep step, string text, int rowIndex, int columnIndex,
                int? rowSpan = null,
                int? columnSpan = null)
            {
                var label = new LabelControl();
                label.Name = $"label{step.ID}";
                label.Font = new Font(TEXT_FONT_FAMILY_NAME, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
                label.Text = text;
                // Vertical auto-size with word wrap off lets the label grow downward for
                // multi-line messages while long lines keep their width.
                label.AutoSizeMode = LabelAutoSizeMode.Vertical;
                label.AutoSizeInLayoutControl = true;
                // HTML formatting is enabled, so markup in the step message is rendered rather
                // than shown as text.
                label.AllowHtmlString = true;
                label.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
                // Kept so the Confirmed setter and Disable can later disable the label and switch
                // it to italic.
                _messageLabel = label;

                var item = _layoutControlGroup.AddItem(string.Empty, _messageLabel);
                item.ContentHorzAlignment = HorzAlignment.Near;
                item.Control = _messageLabel;
                item.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
                item.SizeConstraintsType = SizeConstraintsType.Default;
                item.TextVisible = false;
                item.MinSize = new Size(0, 0);
                item.MaxSize = new Size(0, 0);
                item.ContentVertAlignment = VertAlignment.Center;

                LocateOnTable(item, rowIndex, columnIndex, rowSpan, columnSpan);
            }

            private void CreateCheck(SecurityScenarioStep step, int rowIndex, int columnIndex,
                int? rowSpan = null,
                int? columnSpan = null)
            {
                // Tag carries the step ID so CheckConfirm_CheckedChanged can report which step
                // changed without looking it up.
                _confirmationCheck = new CheckEdit
                {
                    Name = $"check{step.ID}",
                    Text = string.Empty,
                    Tag = step.ID
                };
                _confirmationCheck.CheckedChanged += this.CheckConfirm_CheckedChanged;

                var item = _layoutControlGroup.AddItem(string.Empty, _confirmationCheck);
                item.Control = _confirmationCheck;
                item.TextVisible = false;
                item.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
                item.ContentVertAlignment = VertAlignment.Center;

                LocateOnTable(item, rowIndex, columnIndex, rowSpan, columnSpan);
            }

            /// <summary>
            /// Disables the check at once so a confirmation cannot be undone from the UI, then
            /// parses the ID back from Tag and raises StepConfirmed. It runs for any change of
            /// Checked, including one made by the Confirmed setter.
            /// </summary>
            private void CheckConfirm_CheckedChanged(object sender, EventArgs e)
            {
                var stepControl = (Control) (CheckEdit) sender;
                stepControl.Enabled = false;

                // Tag was set to step.ID in CreateCheck, so this round trip through ToString gives
                // back that integer.
                int stepId = int.Parse(stepControl.Tag.ToString());

                this.StepConfirmed?.Invoke(this, stepId);
            }

            private void CreateButton(SecurityScenarioStep step, SvgImage image, int rowIndex, int columnIndex,
                int? rowSpan = null,
                int? columnSpan = null)
            {
                // The button shows only an icon from GetSvgImageForActionType. Tag holds the step
                // ID for ActionButton_Click, and AllowFocus false keeps it out of keyboard focus.
                _actionButton = new Button
                {
                    Name = $"button{step.ID}",
                    ImageOptions =
                    {
                        SvgImage = image,
                        SvgImageSize = new Size(16, 16)
                    },
                    PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light,
                    AllowFocus = false,
                    Tag = step.ID
                };
                _actionButton.Click += this.ActionButton_Click;

                var item = _layoutControlGroup.AddItem(string.Empty, _actionButton);
                item.Control = _actionButton;
                item.TextVisible = false;
                item.ContentVertAlignment = VertAlignment.Center;

                LocateOnTable(item, rowIndex, columnIndex, rowSpan, columnSpan);
            }

            private void ActionButton_Click(object sender, EventArgs e)
            {
                // Reads back the step ID stored in Tag by CreateButton.
                var stepId = int.Parse(((Button) sender).Tag.ToString());
                StepActionButtonClick?.Invoke(this, stepId);
            }

            /// <summary>
            /// Writes row and column into the item's table options. A span is set only when given;
            /// every caller here passes none, so each item spans one cell.
            /// </summary>
            private void LocateOnTable(LayoutControlItem item, int rowIndex, int columnIndex,
                int? rowSpan = null, int? columnSpan = null)
            {
                item.OptionsTableLayoutItem.RowIndex = rowIndex;
                item.OptionsTableLayoutItem.ColumnIndex = columnIndex;
                if (rowSpan.HasValue)
                {
                    item.OptionsTableLayoutItem.RowSpan = rowSpan.Value;
                }

                if (columnSpan.HasValue)
                {
                    item.OptionsTableLayoutItem.ColumnSpan = columnSpan.Value;
                }
            }

            /// <summary>
            /// Height of this step's row, cast to int; the owner adds these up to resize the host.
            /// </summary>
            internal int Height => (int) _row.Height;

            /// <summary>
            /// Write-only. True checks and locks the check box and greys the message in italic.
            /// False unchecks and enables the check box and re-enables the label, but does not
            /// restore the regular font. The action button is never touched here.
            /// </summary>
            internal bool Confirmed
            {
                set
                {
                    if (_confirmationCheck != null)
                    {
                        // If this moves Checked from false to true, CheckedChanged fires and
                        // raises StepConfirmed to whoever is subscribed at that moment.
                        _confirmationCheck.Checked = value;
                        _confirmationCheck.Enabled = !value;
                    }

                    if (_messageLabel != null)
                    {
                        _messageLabel.Enabled = !value;
                        if (!_messageLabel.Enabled)
                        {
                            _messageLabel.Font = new Font(TEXT_FONT_FAMILY_NAME, 8.25f, FontStyle.Italic,
                                GraphicsUnit.Point, (byte) 238);
                        }
                    }
                }
            }

            /// <summary>
            /// Stronger than Confirmed = true: it also disables the action button and leaves the
            /// check state as it is. Used for read-only display and for a completed scenario.
            /// </summary>
            internal void Disable()
            {
                if (_confirmationCheck != null)
                {
                    _confirmationCheck.Enabled = false;
                }

                if (_messageLabel != null)
                {
                    _messageLabel.Enabled = false;
                    _messageLabel.Font = new Font(TEXT_FONT_FAMILY_NAME, 8.25f, FontStyle.Italic, GraphicsUnit.Point,
                        (byte) 238);
                }

                if (_actionButton != null)
                {
                    _actionButton.Enabled = false;
                }
            }

            /// <summary>
            /// Only detaches this object's handlers from its own controls. The controls stay in the
            /// layout group, and the owner's subscriptions to this object's events are removed by
            /// the owner in DisposeView.
            /// </summary>
            public void Dispose()
            {
                if (_confirmationCheck != null)
                {
                    _confirmationCheck.CheckedChanged -= this.CheckConfirm_CheckedChanged;
                }

                if (_actionButton != null)
                {
                    _actionButton.Click -= this.ActionButton_Click;
                }
            }

            /// <summary>
            /// Maps the byte action type to a key in the shared system image service. Any type not
            /// listed, TextOnly included, gets null; BuildControls asks only for non-text-only
            /// steps.
            /// </summary>
            internal static SvgImage GetSvgImageForActionType(byte actionType)
            {
                switch ((SecurityScenarioStepType) actionType)
                {
                    case SecurityScenarioStepType.Call:
                        return ViewServicesCache.SystemImageService["call"];
                    case SecurityScenarioStepType.SMS:
                        return ViewServicesCache.SystemImageService["sms"];
                    case SecurityScenarioStepType.Email:
                        return ViewServicesCache.SystemImageService["email"];
                    case SecurityScenarioStepType.CompositeCommandRun:
                        return ViewServicesCache.SystemImageService["composite_command_run"];
                    case SecurityScenarioStepType.AttendanceZoneReportSend:
                        return ViewServicesCache.SystemImageService["attendance_zone_report_send"];
                    case SecurityScenarioStepType.AttendanceZoneReportPrint:
                        return ViewServicesCache.SystemImageService["attendance_zone_report_print"];
                    case SecurityScenarioStepType.AttendanceZoneReport:
                        return ViewServicesCache.SystemImageService["attendance_zone_report"];
                }

                return null;
            }
        }

        /// <summary>
        /// Set just before the matching event is raised, so the events handler reads the selected
        /// map or step through the public getters below rather than through event arguments.
        /// </summary>
        private int _goToMapSelectedMapId;
        private int _lastConfirmedStepId;
        private int _lastActionStepId;

        /// <summary>
        /// Stored by FillControls and read by the countdown and its colour, so
        /// ShowAndStartCountdownTimer requires FillControls to have run first.
        /// </summary>
        private Alarm _alarm;

        /// <summary>
        /// Last event-name label height that has been added to ParentHeight; only grows.
        /// </summary>
        private int _actualEventNameLabelHeight;
        /// <summary>
        /// Steps group height captured in FillControls, before any rows are added, and used as the
        /// base for the resize in FillSecurityScenarioSteps.
        /// </summary>
        private int _initialStepsPanelHeight;

        /// <summary>
        /// Step views keyed by step ID. Add throws on a duplicate ID, and lookups by ID serve
        /// confirmations from the presenter.
        /// </summary>
        private readonly Dictionary<int, SecurityScenarioStepView> _stepViews = new Dictionary<int, SecurityScenarioStepView>();
        private readonly Invoker _invoker;
        /// <summary>
        /// Nonzero while UpdateTime runs, so a tick that arrives during an update skips its
        /// refresh.
        /// </summary>
        private int _lockTimerCounter;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LabelControl lblEventName;
        private LayoutControlItem layoutControlItem1;
        private MemoEdit txtPostScenarioNote;
        private MemoEdit txtRemarks;
        private Button btnSwitchToSingleMap;
        private Button btnCctvPlayback;
        private Button btnCctvPreview;
        private LayoutControlItem itemRemarks;
        private LayoutControlItem itemAdditionalNote;
        private LabelControl lblConfirmed;
        private LabelControl lblObject;
        private LayoutControlItem itemObject;
        private LayoutControlItem itemConfirmed;
        private LabelControl lblDevice;
        private LayoutControlItem itemDevice;
        private LabelControl lblTime;
        private LabelControl lblDate;
        private LayoutControlItem itemDate;
        private LayoutControlItem itemTime;
        private LabelControl lblEventLevel;
        private LayoutControlItem itemEventLevel;
        private LabelControl lblConfirmedBy;
        private LayoutControlItem itemConfirmedBy;
        private LabelControl lblConfirmedDate;
        private LayoutControlItem itemConfirmedDate;
        private LabelControl lblConfirmedTime;
        private LayoutControlItem itemConfirmedTime;
        private LayoutControlGroup layoutControlGroupSteps;
        private DropDownButton btnSwitchToMultiMap;
        private PopupMenu switchToMultiMapButtonMenu;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private System.Windows.Forms.Timer countdownTimer;
        private System.Windows.Forms.Label lblCountdownTimer;
        private LayoutControlItem itemCountdownTimer;
        private Button btnReport;
        private Button btnCloseSecurityScenario;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LabelControl lblOpenedDate;
        private LabelControl lblOpenedBy;
        private LabelControl lblClosedDate;
        private LabelControl lblClosedBy;
        private LabelControl lblSecurityScenarioDefinition;
        private Button btnAcknowledgeFireProtectionSystemAlarm;
        private LayoutControlItem itemSecurityScenario;
        private LayoutControlItem itemOpenedDate;
        private LayoutControlItem itemClosedDate;
        private LayoutControlItem itemClosedBy;
        private LayoutControlItem itemOpenedBy;
        private LayoutControlItem itemBtnFireAlarmAck;
        private LayoutControlItem itemBtnCctvPreview;
        private LayoutControlItem itemBtnCctvPlayback;
        private LayoutControlItem itemBtnSwitchToMultiMap;
        private LayoutControlItem itemBtnSwitchToSingleMap;
        private EmptySpaceItem staticActionsRegionEmptySpace;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;

        /// <summary>
        /// The designer controls must exist before the label height is captured and the icons are
        /// set. _actualEventNameLabelHeight starts at the label's designed height, so only later
        /// growth is added to the host height.
        /// </summary>
        public SecurityScenarioExecutionView()
        {
            InitializeComponent();

            _actualEventNameLabelHeight = lblEventName.Height;
            lblEventName.SizeChanged += this.LblEventName_SizeChanged;
            btnCctvPreview.ImageOptions.SvgImage = SystemImageService["camera"];
            btnCctvPreview.ImageOptions.SvgImageSize = new Size(16, 16);
            btnCctvPlayback.ImageOptions.SvgImage = SystemImageService["cctv_playback"];
            btnCctvPlayback.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSwitchToSingleMap.ImageOptions.SvgImage = SystemImageService["go_to_map"];
            btnSwitchToSingleMap.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSwitchToMultiMap.ImageOptions.SvgImage = SystemImageService["go_to_map"];
            btnSwitchToMultiMap.ImageOptions.SvgImageSize = new Size(16, 16);
            btnAcknowledgeFireProtectionSystemAlarm.ImageOptions.SvgImage = SystemImageService["alarm_confirm"];
            btnAcknowledgeFireProtectionSystemAlarm.ImageOptions.SvgImageSize = new Size(16, 16);
            btnCloseSecurityScenario.ImageOptions.SvgImage = SystemImageService["close"];
            btnCloseSecurityScenario.ImageOptions.SvgImageSize = new Size(16, 16);
            btnReport.ImageOptions.SvgImage = SystemImageService["print"];
            btnReport.ImageOptions.SvgImageSize = new Size(16, 16);

            _invoker = new Invoker(this);
        }

        /// <summary>
        /// Grows the host by how much the event-name label grew beyond the largest height seen so
        /// far. For example, a name that wraps from 39 to 78 pixels adds 39 to ParentHeight; a
        /// later shrink changes nothing and keeps the baseline.
        /// </summary>
        private void LblEventName_SizeChanged(object sender, EventArgs e)
        {
            var currentHeight = lblEventName.Height;

            var delta = currentHeight - _actualEventNameLabelHeight;

            if (delta > 0)
            {
                ParentHeight += delta;
                _actualEventNameLabelHeight = currentHeight;
            }
        }

        public void ShowFireProtectionAlarmAckButton()
        {
            itemBtnFireAlarmAck.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Fills the alarm and scenario labels and the remarks boxes. It must run before
        /// FillSecurityScenarioSteps because it records the steps panel's starting height that the
        /// resize there depends on.
        /// </summary>
        public void FillControls(Alarm alarm, SecurityScenario securityScenario, bool hasVideoLinkForAlarmObject)
        {
            _alarm = alarm;
            _initialStepsPanelHeight = layoutControlGroupSteps.Height;

            this.lblEventName.Text = alarm.EventDisplayName;
            this.lblEventName.ForeColor =
                this.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), alarm.EventLevel);

            this.lblObject.Text = alarm.SourceObjectName;
            this.lblDevice.Text = alarm.SourceDeviceName;
            // Event-level label built as HTML: a background of the level's colour with bold white
            // text, padded with spaces so the coloured band extends beyond the text.
            this.lblEventLevel.Text =
                $"<backcolor={ColorHelper.ToHtml(this.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), alarm.EventLevel))}><b><color=255, 255, 255>  {alarm.EventNotifyLevelName}  </b>";
            this.lblDate.Text = alarm.LoggedOnLocalTimeDisplayDate;
            this.lblTime.Text = alarm.LoggedOnLocalTimeDisplayTime;

            // For an unconfirmed alarm only the flag label changes; the confirmed-by, date and
            // time labels keep whatever text they already have.
            if (alarm.Confirmed)
            {
                this.lblConfirmed.Text = CommonLocalization.TextBooleanTrue;
                this.lblConfirmed.ForeColor = this.SystemColorService.GetCommonColor(CommonColors.Green);

                this.lblConfirmedBy.Text = alarm.ConfirmedByName;
                this.lblConfirmedDate.Text = alarm.ConfirmedDateLocalTimeDisplayDate;
                this.lblConfirmedTime.Text = alarm.ConfirmedDateLocalTimeDisplayTime;
            }
            else
            {
                this.lblConfirmed.Text = CommonLocalization.TextBooleanFalse;
                this.lblConfirmed.ForeColor = this.SystemColorService.GetCommonColor(CommonColors.Red);
            }


            // CCTV buttons are shown together or hidden together. FillAlarmObjectRelatedMaps
            // checks the preview item's visibility afterwards, so this must run first.
            if (hasVideoLinkForAlarmObject)
            {
                itemBtnCctvPreview.Visibility = itemBtnCctvPlayback.Visibility = LayoutVisibility.Always;
            }
            else
            {
                itemBtnCctvPreview.Visibility = itemBtnCctvPlayback.Visibility = LayoutVisibility.Never;
            }


            this.lblSecurityScenarioDefinition.Text = securityScenario.ScenarioDefinition.Name;
            this.lblOpenedDate.Text = securityScenario.OpenedDateTimeDisplayText;
            this.lblOpenedBy.Text = securityScenario.OpenedByName;
            this.lblClosedDate.Text = securityScenario.ClosedDateTimeDisplayText;
            this.lblClosedBy.Text = securityScenario.ClosedByName;


            this.txtRemarks.Text = securityScenario.Remarks;
            this.txtPostScenarioNote.Text = securityScenario.PostScenarioNote;
        }

        /// <summary>
        /// Adds one row per step in ascending Index order, optionally disables every step, removes
        /// the table columns nobody uses, and then resizes the host for the new content.
        /// </summary>
        public void FillSecurityScenarioSteps(IList<SecurityScenarioStep> securityScenarioSteps, bool enable = true)
        {
            // Batches the many item additions and column changes into one layout pass at
            // EndUpdate.
            layoutControlGroupSteps.BeginUpdate();

            if (securityScenarioSteps.Any())
            {
                int rowIndex = 0;
                // rowIndex is captured by the lambda and counts up from 0, matching the row each
                // step view appends.
                securityScenarioSteps.OrderBy(step => step.Index).ForEach(step =>
                {
                    var stepView = new SecurityScenarioStepView(step, layoutControlGroupSteps, rowIndex);
                    stepView.BuildControls();
                    // Saved confirmation state is applied before the handlers below are attached,
                    // so restoring it does not raise StepConfirmed to the presenter.
                    stepView.Confirmed = step.Confirmed;

                    stepView.StepConfirmed += StepView_StepConfirmed;
                    stepView.StepActionButtonClick += StepView_StepActionButtonClick;

                    _stepViews.Add(step.ID, stepView);

                    rowIndex++;
                });

                // Disable runs after every row exists and applies to every entry in _stepViews.
                if (!enable)
                {
                    _stepViews.ForEach(stepView => { stepView.Value.Disable(); });
                }

                // With no confirmation anywhere, column 0 is removed and every item moves left one
                // column: buttons go to 0 and text to 1. If every step is also text-only, the
                // button column goes too and the text ends up in column 0.
                if (! securityScenarioSteps.Any(step => step.ConfirmationRequired))
                {
                    layoutControlGroupSteps.OptionsTableLayoutGroup.ColumnDefinitions.RemoveAt(0);

                    layoutControlGroupSteps.Items.ForEach(item => { item.OptionsTableLayoutItem.ColumnIndex -= 1; });

                    if (securityScenarioSteps.All(step => step.ActionType == (byte) SecurityScenarioStepType.TextOnly))
                    {
                        layoutControlGroupSteps.OptionsTableLayoutGroup.ColumnDefinitions.RemoveAt(0);

                        layoutControlGroupSteps.Items.ForEach(item => { item.OptionsTableLayoutItem.ColumnIndex -= 1; });
                    }
                }
                else if (securityScenarioSteps.All(step => step.ActionType == (byte) SecurityScenarioStepType.TextOnly))
                {
                    layoutControlGroupSteps.OptionsTableLayoutGroup.ColumnDefinitions.RemoveAt(1);

                    layoutControlGroupSteps.Items.Where(item => item.OptionsTableLayoutItem.ColumnIndex == 2).ForEach(
                        item => { item.OptionsTableLayoutItem.ColumnIndex -= 1; });
                }
            }
            else
            {
                // With no steps the group is hidden; the height adjustment below still runs with a
                // sum of 0.
                this.layoutControlGroupSteps.Visibility = LayoutVisibility.Never;

            }

            

            layoutControlGroupSteps.EndUpdate();

            // For example, with a starting height of 61 and two 25-pixel rows, 61 - (50 + 16) - 1
            // = -6, so ParentHeight grows by 6. With no steps, 61 - 16 - 1 = 44 is taken away.
            ParentHeight -= _initialStepsPanelHeight - (_stepViews.Values.Sum(stepView => stepView.Height) + 16) - 1;
        }

        /// <summary>
        /// Colours the timer by alarm level, shows it and starts ticking every 500 ms (designer
        /// interval). It calls the tick handler once directly so the label is filled at once
        /// instead of after the first interval.
        /// </summary>
        public void ShowAndStartCountdownTimer()
        {
            this.lblCountdownTimer.ForeColor =
                this.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), _alarm.EventLevel);
            this.itemCountdownTimer.Visibility = LayoutVisibility.Always;
            this.countdownTimer.Start();
            this.countdownTimer.Tick += OnElapsedTimerTick;
            this.OnElapsedTimerTick(null, null);
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread; the counter makes a tick skip its work
        /// while an update is still running.
        /// </summary>
        private void OnElapsedTimerTick(object sender, EventArgs e)
        {
            if (_lockTimerCounter == 0)
            {
                Interlocked.Increment(ref _lockTimerCounter);

                this.UpdateTime();

                Interlocked.Decrement(ref _lockTimerCounter);
            }
        }

        /// <summary>
        /// Shows time elapsed since the alarm was added. Under one whole day it reads like
        /// "05:03:07"; from one day on the day count is prefixed, so 1 day 2 h 0 min 9 s becomes
        /// "01d 02:00:09".
        /// </summary>
        private void UpdateTime()
        {
            TimeSpan? timeSpan = DateTime.Now - _alarm.AddedDateLocalTime;

            // When the difference has no value, the label keeps its previous text.
            if (timeSpan.HasValue)
            {
                if ((int) ((TimeSpan) timeSpan).TotalDays == 0)
                {
                    lblCountdownTimer.Text = ((TimeSpan) timeSpan).ToString("hh\\:mm\\:ss");
                }
                else
                {
                    var totalDays = ((TimeSpan) timeSpan).Days;
                    var hh = ((TimeSpan) timeSpan).Hours;
                    var mm = ((TimeSpan) timeSpan).Minutes;
                    var ss = ((TimeSpan) timeSpan).Seconds;
                    this.lblCountdownTimer.Text = string.Format("{0:00}d {1:00}:{2:00}:{3:00}", totalDays, hh, mm, ss);
                }
            }
        }

        /// <summary>
        /// One related map shows the single switch button. Several maps fill the drop-down with one
        /// entry each, tagged with its map ID. With none, the filler space in the action row is
        /// hidden only if CCTV preview is hidden too, which FillControls decides beforehand.
        /// </summary>
        public void FillAlarmObjectRelatedMaps(List<(int mapId, string mapName)> alarmObjectRelatedMaps)
        {
            if (alarmObjectRelatedMaps.Any())
            {
                // single map objects
                if (alarmObjectRelatedMaps.Count == 1)
                {
                    itemBtnSwitchToSingleMap.Visibility = LayoutVisibility.Always;
                }
                // multi map objects
                else
                {
                    itemBtnSwitchToMultiMap.Visibility = LayoutVisibility.Always;

                    foreach (var tuple in alarmObjectRelatedMaps)
                    {
                        // Each entry shares BtnSwitchToMultiMap_ItemClick, which tells them apart
                        // by the map ID in Tag.
                        var buttonItem = new BarButtonItem(this.barManager1, tuple.mapName);
                        buttonItem.Tag = tuple.mapId;
                        buttonItem.ImageOptions.SvgImage = SystemImageService["go_to_map"];
                        buttonItem.ItemClick += this.BtnSwitchToMultiMap_ItemClick;
                        this.switchToMultiMapButtonMenu.AddItem(buttonItem);
                    }
                }
            }
            else
            {
                if (itemBtnCctvPreview.Visibility == LayoutVisibility.Never)
                {
                    staticActionsRegionEmptySpace.Visibility = LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Routed through _invoker, built for this view in the constructor, so the confirmed-alarm
        /// labels are updated by the view rather than directly by the caller.
        /// </summary>
        public void UpdateConfirmedAlarmData(Alarm alarm)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                this.lblConfirmed.Text = CommonLocalization.TextBooleanTrue;
                this.lblConfirmed.ForeColor = this.SystemColorService.GetCommonColor(CommonColors.Green);
                this.lblConfirmedBy.Text = alarm.ConfirmedByName;
                this.lblConfirmedDate.Text = alarm.ConfirmedDateLocalTimeDisplayDate;
                this.lblConfirmedTime.Text = alarm.ConfirmedDateLocalTimeDisplayTime;
            });
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException for an ID not in _stepViews;
        /// ConfirmLastExecutedActionStep checks first and does nothing instead.
        /// </summary>
        public void SetStepToConfirmMode(int stepId)
        {
            _stepViews[stepId].Confirmed = true;
        }

        /// <summary>
        /// Builds the report with this view as its last argument and opens its preview; the title
        /// comes from the alarm event name.
        /// </summary>
        public void OpenReport(SecurityScenarioExecutionReportData reportData)
        {
            new SecurityScenarioExecutionReport(reportData.SecurityScenario.Alarm.EventDisplayName,
                reportData.LicenseInfoText, reportData.ReportCreatedByText, reportData.CreatedDateText,
                reportData, this).ShowPreview();
        }

        /// <summary>
        /// Ignores IDs that have no row, so it tolerates steps that were never shown.
        /// </summary>
        public void ConfirmLastExecutedActionStep(int stepId)
        {
            if (_stepViews.ContainsKey(stepId))
            {
                _stepViews[stepId].Confirmed = true;
            }
        }

        public void LockRemarksEdit()
        {
            txtRemarks.Properties.ReadOnly = true;
        }

        /// <summary>
        /// The ID is stored before the handler is called so LastConfirmedStepId already holds it
        /// when the presenter reads it.
        /// </summary>
        private void StepView_StepConfirmed(object sender, int stepId)
        {
            _lastConfirmedStepId = stepId;
            OnStepConfirmCommand();
        }

        /// <summary>
        /// Same order as above for LastActionStepId.
        /// </summary>
        private void StepView_StepActionButtonClick(object sender, int stepId)
        {
            _lastActionStepId = stepId;
            OnStepActionButtonClicked();
        }

        public override bool PushToOpacityMediator => false;

        private void BtnCctvPreview_Click(object sender, EventArgs e)
        {
            OnShowCctvPreviewCommand();
        }

        private void BtnCctvPlayback_Click(object sender, EventArgs e)
        {
            OnShowCctvPlaybackCommand();
        }

        private async void BtnSwitchToSingleMap_Click(object sender, EventArgs e)
        {
            await OnGoToMapClicked();
        }

        /// <summary>
        /// The map ID put into Tag by FillAlarmObjectRelatedMaps is stored before the handler runs,
        /// so GoToMapSelectedMapId gives the clicked entry.
        /// </summary>
        private async void BtnSwitchToMultiMap_ItemClick(object sender, ItemClickEventArgs e)
        {
            _goToMapSelectedMapId = ((BarButtonItem) e.Item).Tag.AsIntValue();
            await OnGoToSpecifiedMapClicked();
        }

        private void BtnFireAlarmAck_Click(object sender, EventArgs e)
        {
            OnFireProtectionSystemAlarmAcknowledgeCommand();
        }

        private void BtnCloseSecurityScenario_Click(object sender, EventArgs e)
        {
            OnCloseSecurityScenarioCommand();
        }

        private void BtnReport_Click(object sender, EventArgs e)
        {
            OnReportCommand();
        }

        /// <summary>
        /// Each known command code drives one button: enabled only when the state is Enabled,
        /// visible unless it is Hidden. Codes not listed are ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 12:
                    btnOK.Enabled = commandState == CommandState.Enabled;
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                case 13:
                    btnCloseSecurityScenario.Enabled = commandState == CommandState.Enabled;
                    btnCloseSecurityScenario.Visible = commandState != CommandState.Hidden;
                    break;

                case 7:
                    btnReport.Enabled = commandState == CommandState.Enabled;
                    btnReport.Visible = commandState != CommandState.Hidden;
                    break;

                case 2269:
                    btnAcknowledgeFireProtectionSystemAlarm.Enabled = commandState == CommandState.Enabled;
                    btnAcknowledgeFireProtectionSystemAlarm.Visible = commandState != CommandState.Hidden;
                    break;
            }
        }

        /// <summary>
        /// Typed view of the base handler; a null base handler stays null, which each forwarding
        /// method below checks for.
        /// </summary>
        public ISecurityScenarioExecutionViewEvents EventsHandler
        {
            get => (ISecurityScenarioExecutionViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Switches to read-only: stops the clock and replaces it with ScenarioClosedText in green,
        /// greys the event name in italic, shows the post-scenario note, locks remarks and disables
        /// every step row.
        /// </summary>
        public void SetToScenarioCompletedMode(SecurityScenario securityScenario)
        {
            countdownTimer.Stop();

            lblClosedDate.Text = securityScenario.ClosedDateTimeDisplayText;
            lblClosedBy.Text = securityScenario.ClosedByName;
            lblEventName.ForeColor = Color.DimGray;
            // Builds an italic copy of the current font, so size and family stay as they were.
            lblEventName.Font = new Font(lblEventName.Font, FontStyle.Italic);

            lblCountdownTimer.ForeColor = ViewServicesCache.SystemColorService.GetCommonColor(CommonColors.Green);
            lblCountdownTimer.Text = ScenarioClosedText;

            itemAdditionalNote.Visibility = LayoutVisibility.Always;
            txtRemarks.Properties.ReadOnly = true;

            _stepViews.ForEach(stepView =>
            {
                stepView.Value.Disable();
            });

            // The note item starts hidden (designer visibility Never), so its height is added here
            // to keep the rest of the form from being squeezed.
            ParentHeight += itemAdditionalNote.Height;
        }

        /// <summary>
        /// Each On... method forwards to EventsHandler and does nothing when no handler is set.
        /// </summary>
        public void OnShowCctvPreviewCommand()
        {
            this.EventsHandler?.OnShowCctvPreviewCommand();
        }

        public void OnShowCctvPlaybackCommand()
        {
            this.EventsHandler?.OnShowCctvPlaybackCommand();
        }

        /// <summary>
        /// Awaited so the async click handler that calls it resumes only after the handler
        /// finishes.
        /// </summary>
        public async Task OnGoToMapClicked()
        {
            if (this.EventsHandler != null)
            {
                await this.EventsHandler.OnGoToMapClicked();
            }
        }

        public async Task OnGoToSpecifiedMapClicked()
        {
            if (this.EventsHandler != null)
            {
                await this.EventsHandler.OnGoToSpecifiedMapClicked();
            }
        }

        public void OnFireProtectionSystemAlarmAcknowledgeCommand()
        {
            this.EventsHandler?.OnFireProtectionSystemAlarmAcknowledgeCommand();
        }

        public void OnCloseSecurityScenarioCommand()
        {
            this.EventsHandler?.OnCloseSecurityScenarioCommand();
        }

        public void OnReportCommand()
        {
            this.EventsHandler?.OnReportCommand();
        }

        public void OnStepConfirmCommand()
        {
            this.EventsHandler?.OnStepConfirmCommand();
        }

        public void OnStepActionButtonClicked()
        {
            this.EventsHandler?.OnStepActionButtonClicked();
        }

        /// <summary>
        /// Reads the current editor text, so the presenter gets any unsaved edits.
        /// </summary>
        public string Remarks => this.txtRemarks.Text;

        public string PostScenarioNote => this.txtPostScenarioNote.Text;

        /// <summary>
        /// Label... properties get and set the caption of the layout item beside each value label,
        /// not the value label itself.
        /// </summary>
        public string LabelObject
        {
            get => this.itemObject.Text;
            set => this.itemObject.Text = value;
        }

        public string LabelDevice
        {
            get => this.itemDevice.Text;
            set => this.itemDevice.Text = value;
        }

        public string LabelAddedDate
        {
            get => this.itemDate.Text;
            set => this.itemDate.Text = value;
        }

        public string LabelAddedTime
        {
            get => this.itemTime.Text;
            set => this.itemTime.Text = value;
        }

        public string LabelEventLevel
        {
            get => this.itemEventLevel.Text;
            set => this.itemEventLevel.Text = value;
        }

        public string LabelConfirmed
        {
            get => this.itemConfirmed.Text;
            set => this.itemConfirmed.Text = value;
        }

        public string LabelConfirmedBy
        {
            get => this.itemConfirmedBy.Text;
            set => this.itemConfirmedBy.Text = value;
        }

        public string LabelConfirmedDate
        {
            get => this.itemConfirmedDate.Text;
            set => this.itemConfirmedDate.Text = value;
        }

        public string LabelConfirmedTime
        {
            get => this.itemConfirmedTime.Text;
            set => this.itemConfirmedTime.Text = value;
        }

        public string LabelRemarks
        {
            get => this.itemRemarks.Text;
            set => this.itemRemarks.Text = value;
        }

        public string LabelAdditionalNotes
        {
            get => this.itemAdditionalNote.Text;
            set => this.itemAdditionalNote.Text = value;
        }

        public string ButtonFireProtectionSystemAlarmAcknowledgeText
        {
            set => btnAcknowledgeFireProtectionSystemAlarm.Text = value;
        }

        public string LabelSecurityScenarioName
        {
            get => this.itemSecurityScenario.Text;
            set => this.itemSecurityScenario.Text = value;
        }

        public string ButtonCloseSecurityScenarioText
        {
            set => btnCloseSecurityScenario.Text = value;
        }

        public string ButtonReportText
        {
            set => btnReport.Text = value;
        }

        public string ButtonCloseText
        {
            set => this.btnCancel.Text = value;
        }

        public string ScenarioClosedText { get; set; }

        public string LabelScenarioLogs { get; set; }

        public string GridColumnLogDateTimeCaption { get; set; }

        public string GridColumnLogMessageCaption { get; set; }

        public string GridColumnLogOperatorCaption { get; set; }

        public string GridColumnStepConfirmedByCaption { get; set; }

        public string GridColumnStepConfirmedCaption { get; set; }

        public string GridColumnStepConfirmedDateCaption { get; set; }

        public string GridColumnStepMessageCaption { get; set; }

        public string LabelScenarioExecutionTime { get; set; }

        public string LabelScenarioSteps { get; set; }

        public string ButtonShowCctvPreviewText
        {
            set => this.btnCctvPreview.Text = value;
        }

        public string ButtonShowCctvPlaybackText
        {
            set => this.btnCctvPlayback.Text = value;
        }

        /// <summary>
        /// One caption goes to both the single-map button and the drop-down button, since only one
        /// of them is shown at a time.
        /// </summary>
        public string ButtonSwitchToMapText
        {
            set
            {
                this.btnSwitchToSingleMap.Text = value;
                this.btnSwitchToMultiMap.Text = value;
            }
        }

        public string LabelScenarioOpenedDateTime
        {
            get => this.itemOpenedDate.Text;
            set => this.itemOpenedDate.Text = value;
        }

        public string LabelScenarioOpenedBy
        {
            get => this.itemOpenedBy.Text;
            set => this.itemOpenedBy.Text = value;
        }

        public string LabelScenarioClosedDateTime
        {
            get => this.itemClosedDate.Text;
            set => this.itemClosedDate.Text = value;
        }

        public string LabelScenarioClosedBy
        {
            get => this.itemClosedBy.Text;
            set => this.itemClosedBy.Text = value;
        }

        /// <summary>
        /// These getters expose the values stored by the click handlers just before each event is
        /// forwarded.
        /// </summary>
        public int GoToMapSelectedMapId => _goToMapSelectedMapId;

        public int LastConfirmedStepId => _lastConfirmedStepId;

        public int LastActionStepId => _lastActionStepId;

        /// <summary>
        /// Disposes the countdown timer, then for each step view detaches its control handlers and
        /// this view's subscriptions, and empties the dictionary so no step view is reachable after
        /// disposal.
        /// </summary>
        public override void DisposeView()
        {
            base.DisposeView();

            this.countdownTimer.Dispose();

            _stepViews?.ForEach(stepViewItem =>
            {
                stepViewItem.Value.Dispose();
                stepViewItem.Value.StepConfirmed -= StepView_StepConfirmed;
                stepViewItem.Value.StepActionButtonClick -= StepView_StepActionButtonClick;
            });
            _stepViews?.Clear();
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, popup menu and bar manager,
        /// before base disposal.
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
        /// Designer-built layout. The steps group is a table of three columns (24 and 26 pixels
        /// fixed, then auto-size), which FillSecurityScenarioSteps trims. The timer interval is 500
        /// ms. The fire-alarm, single-map and multi-map buttons and the additional-note item start
        /// hidden until the methods above show them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SecurityScenarioExecutionView));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnAcknowledgeFireProtectionSystemAlarm = new DevExpress.XtraEditors.SimpleButton();
            lblSecurityScenarioDefinition = new DevExpress.XtraEditors.LabelControl();
            lblClosedBy = new DevExpress.XtraEditors.LabelControl();
            lblClosedDate = new DevExpress.XtraEditors.LabelControl();
            lblOpenedBy = new DevExpress.XtraEditors.LabelControl();
            lblOpenedDate = new DevExpress.XtraEditors.LabelControl();
            lblCountdownTimer = new System.Windows.Forms.Label();
            btnSwitchToMultiMap = new DevExpress.XtraEditors.DropDownButton();
            switchToMultiMapButtonMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            lblConfirmedTime = new DevExpress.XtraEditors.LabelControl();
            lblConfirmedDate = new DevExpress.XtraEditors.LabelControl();
            lblConfirmedBy = new DevExpress.XtraEditors.LabelControl();
            lblEventLevel = new DevExpress.XtraEditors.LabelControl();
            lblTime = new DevExpress.XtraEditors.LabelControl();
            lblDate = new DevExpress.XtraEditors.LabelControl();
            lblDevice = new DevExpress.XtraEditors.LabelControl();
            lblConfirmed = new DevExpress.XtraEditors.LabelControl();
            lblObject = new DevExpress.XtraEditors.LabelControl();
            txtPostScenarioNote = new DevExpress.XtraEditors.MemoEdit();
            txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            btnSwitchToSingleMap = new DevExpress.XtraEditors.SimpleButton();
            btnCctvPlayback = new DevExpress.XtraEditors.SimpleButton();
            btnCctvPreview = new DevExpress.XtraEditors.SimpleButton();
            lblEventName = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupSteps = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemObject = new DevExpress.XtraLayout.LayoutControlItem();
            itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            itemCountdownTimer = new DevExpress.XtraLayout.LayoutControlItem();
            itemDate = new DevExpress.XtraLayout.LayoutControlItem();
            itemTime = new DevExpress.XtraLayout.LayoutControlItem();
            itemEventLevel = new DevExpress.XtraLayout.LayoutControlItem();
            itemConfirmed = new DevExpress.XtraLayout.LayoutControlItem();
            itemConfirmedBy = new DevExpress.XtraLayout.LayoutControlItem();
            itemConfirmedTime = new DevExpress.XtraLayout.LayoutControlItem();
            itemConfirmedDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemSecurityScenario = new DevExpress.XtraLayout.LayoutControlItem();
            itemOpenedDate = new DevExpress.XtraLayout.LayoutControlItem();
            itemClosedDate = new DevExpress.XtraLayout.LayoutControlItem();
            itemClosedBy = new DevExpress.XtraLayout.LayoutControlItem();
            itemOpenedBy = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemBtnFireAlarmAck = new DevExpress.XtraLayout.LayoutControlItem();
            itemBtnCctvPreview = new DevExpress.XtraLayout.LayoutControlItem();
            itemBtnCctvPlayback = new DevExpress.XtraLayout.LayoutControlItem();
            itemBtnSwitchToSingleMap = new DevExpress.XtraLayout.LayoutControlItem();
            itemBtnSwitchToMultiMap = new DevExpress.XtraLayout.LayoutControlItem();
            staticActionsRegionEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemRemarks = new DevExpress.XtraLayout.LayoutControlItem();
            itemAdditionalNote = new DevExpress.XtraLayout.LayoutControlItem();
            countdownTimer = new System.Windows.Forms.Timer(this.components);
            btnCloseSecurityScenario = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            btnReport = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.switchToMultiMapButtonMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPostScenarioNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemCountdownTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemEventLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemSecurityScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemOpenedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemClosedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemClosedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemOpenedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnFireAlarmAck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnCctvPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnCctvPlayback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnSwitchToSingleMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnSwitchToMultiMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.staticActionsRegionEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemAdditionalNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(457, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(547, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnReport);
            this.layoutControlBase.Controls.Add(this.btnCloseSecurityScenario);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 631);
            this.layoutControlBase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(992, 275, 650, 400);
            this.layoutControlBase.Size = new System.Drawing.Size(635, 29);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCloseSecurityScenario, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnReport, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
                {this.layoutControlItem2, this.layoutControlItem3});
            this.layoutControlGroupBase.Size = new System.Drawing.Size(635, 29);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Location = new System.Drawing.Point(200, 0);
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(255, 29);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(455, 0);
            this.layoutControlItemOk.Size = new System.Drawing.Size(90, 29);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(545, 0);
            this.layoutControlItemCancel.Size = new System.Drawing.Size(90, 29);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(635, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnAcknowledgeFireProtectionSystemAlarm);
            this.layoutControl1.Controls.Add(this.lblSecurityScenarioDefinition);
            this.layoutControl1.Controls.Add(this.lblClosedBy);
            this.layoutControl1.Controls.Add(this.lblClosedDate);
            this.layoutControl1.Controls.Add(this.lblOpenedBy);
            this.layoutControl1.Controls.Add(this.lblOpenedDate);
            this.layoutControl1.Controls.Add(this.lblCountdownTimer);
            this.layoutControl1.Controls.Add(this.btnSwitchToMultiMap);
            this.layoutControl1.Controls.Add(this.lblConfirmedTime);
            this.layoutControl1.Controls.Add(this.lblConfirmedDate);
            this.layoutControl1.Controls.Add(this.lblConfirmedBy);
            this.layoutControl1.Controls.Add(this.lblEventLevel);
            this.layoutControl1.Controls.Add(this.lblTime);
            this.layoutControl1.Controls.Add(this.lblDate);
            this.layoutControl1.Controls.Add(this.lblDevice);
            this.layoutControl1.Controls.Add(this.lblConfirmed);
            this.layoutControl1.Controls.Add(this.lblObject);
            this.layoutControl1.Controls.Add(this.txtPostScenarioNote);
            this.layoutControl1.Controls.Add(this.txtRemarks);
            this.layoutControl1.Controls.Add(this.btnSwitchToSingleMap);
            this.layoutControl1.Controls.Add(this.btnCctvPlayback);
            this.layoutControl1.Controls.Add(this.btnCctvPreview);
            this.layoutControl1.Controls.Add(this.lblEventName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(635, 611);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAcknowledgeFireProtectionSystemAlarm
            // 
            this.btnAcknowledgeFireProtectionSystemAlarm.AllowFocus = false;
            this.btnAcknowledgeFireProtectionSystemAlarm.AutoWidthInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.btnAcknowledgeFireProtectionSystemAlarm, null);
            this.btnAcknowledgeFireProtectionSystemAlarm.Location = new System.Drawing.Point(9, 276);
            this.btnAcknowledgeFireProtectionSystemAlarm.Name = "btnAcknowledgeFireProtectionSystemAlarm";
            this.btnAcknowledgeFireProtectionSystemAlarm.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAcknowledgeFireProtectionSystemAlarm.Size = new System.Drawing.Size(78, 22);
            this.btnAcknowledgeFireProtectionSystemAlarm.StyleController = this.layoutControl1;
            this.btnAcknowledgeFireProtectionSystemAlarm.TabIndex = 33;
            this.btnAcknowledgeFireProtectionSystemAlarm.Text = "ACK Fire Alarm";
            this.btnAcknowledgeFireProtectionSystemAlarm.Click +=
                new System.EventHandler(this.BtnFireAlarmAck_Click);
            // 
            // lblSecurityScenarioDefinition
            // 
            this.controlIdExtender.SetControlId(this.lblSecurityScenarioDefinition, null);
            this.lblSecurityScenarioDefinition.Location = new System.Drawing.Point(123, 201);
            this.lblSecurityScenarioDefinition.Name = "lblSecurityScenarioDefinition";
            this.lblSecurityScenarioDefinition.Size = new System.Drawing.Size(501, 13);
            this.lblSecurityScenarioDefinition.StyleController = this.layoutControl1;
            this.lblSecurityScenarioDefinition.TabIndex = 32;
            // 
            // lblClosedBy
            // 
            this.controlIdExtender.SetControlId(this.lblClosedBy, null);
            this.lblClosedBy.Location = new System.Drawing.Point(433, 243);
            this.lblClosedBy.Name = "lblClosedBy";
            this.lblClosedBy.Size = new System.Drawing.Size(191, 13);
            this.lblClosedBy.StyleController = this.layoutControl1;
            this.lblClosedBy.TabIndex = 31;
            // 
            // lblClosedDate
            // 
            this.controlIdExtender.SetControlId(this.lblClosedDate, null);
            this.lblClosedDate.Location = new System.Drawing.Point(123, 243);
            this.lblClosedDate.Name = "lblClosedDate";
            this.lblClosedDate.Size = new System.Drawing.Size(190, 13);
            this.lblClosedDate.StyleController = this.layoutControl1;
            this.lblClosedDate.TabIndex = 30;
            // 
            // lblOpenedBy
            // 
            this.controlIdExtender.SetControlId(this.lblOpenedBy, null);
            this.lblOpenedBy.Location = new System.Drawing.Point(433, 222);
            this.lblOpenedBy.Name = "lblOpenedBy";
            this.lblOpenedBy.Size = new System.Drawing.Size(191, 13);
            this.lblOpenedBy.StyleController = this.layoutControl1;
            this.lblOpenedBy.TabIndex = 29;
            // 
            // lblOpenedDate
            // 
            this.controlIdExtender.SetControlId(this.lblOpenedDate, null);
            this.lblOpenedDate.Location = new System.Drawing.Point(123, 222);
            this.lblOpenedDate.Name = "lblOpenedDate";
            this.lblOpenedDate.Size = new System.Drawing.Size(190, 13);
            this.lblOpenedDate.StyleController = this.layoutControl1;
            this.lblOpenedDate.TabIndex = 28;
            // 
            // lblCountdownTimer
            // 
            this.controlIdExtender.SetControlId(this.lblCountdownTimer, null);
            this.lblCountdownTimer.Font = new System.Drawing.Font("Comic Sans MS", 14.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblCountdownTimer.Location = new System.Drawing.Point(493, 58);
            this.lblCountdownTimer.Name = "lblCountdownTimer";
            this.lblCountdownTimer.Size = new System.Drawing.Size(131, 34);
            this.lblCountdownTimer.TabIndex = 27;
            this.lblCountdownTimer.Text = "121";
            this.lblCountdownTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSwitchToMultiMap
            // 
            this.btnSwitchToMultiMap.AllowFocus = false;
            this.btnSwitchToMultiMap.AutoWidthInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.btnSwitchToMultiMap, null);
            this.btnSwitchToMultiMap.DropDownControl = this.switchToMultiMapButtonMenu;
            this.btnSwitchToMultiMap.ImageOptions.ImageToTextAlignment =
                DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSwitchToMultiMap.Location = new System.Drawing.Point(329, 276);
            this.btnSwitchToMultiMap.Name = "btnSwitchToMultiMap";
            this.btnSwitchToMultiMap.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSwitchToMultiMap.Size = new System.Drawing.Size(89, 22);
            this.btnSwitchToMultiMap.StyleController = this.layoutControl1;
            this.btnSwitchToMultiMap.TabIndex = 25;
            this.btnSwitchToMultiMap.Text = "Switch to map";
            // 
            // switchToMultiMapButtonMenu
            // 
            this.switchToMultiMapButtonMenu.Manager = this.barManager1;
            this.switchToMultiMapButtonMenu.Name = "switchToMultiMapButtonMenu";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(635, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 660);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(635, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 660);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(635, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 660);
            // 
            // lblConfirmedTime
            // 
            this.controlIdExtender.SetControlId(this.lblConfirmedTime, null);
            this.lblConfirmedTime.Location = new System.Drawing.Point(433, 166);
            this.lblConfirmedTime.Name = "lblConfirmedTime";
            this.lblConfirmedTime.Size = new System.Drawing.Size(191, 13);
            this.lblConfirmedTime.StyleController = this.layoutControl1;
            this.lblConfirmedTime.TabIndex = 24;
            // 
            // lblConfirmedDate
            // 
            this.controlIdExtender.SetControlId(this.lblConfirmedDate, null);
            this.lblConfirmedDate.Location = new System.Drawing.Point(123, 166);
            this.lblConfirmedDate.Name = "lblConfirmedDate";
            this.lblConfirmedDate.Size = new System.Drawing.Size(190, 13);
            this.lblConfirmedDate.StyleController = this.layoutControl1;
            this.lblConfirmedDate.TabIndex = 23;
            // 
            // lblConfirmedBy
            // 
            this.controlIdExtender.SetControlId(this.lblConfirmedBy, null);
            this.lblConfirmedBy.Location = new System.Drawing.Point(433, 145);
            this.lblConfirmedBy.Name = "lblConfirmedBy";
            this.lblConfirmedBy.Size = new System.Drawing.Size(191, 13);
            this.lblConfirmedBy.StyleController = this.layoutControl1;
            this.lblConfirmedBy.TabIndex = 22;
            // 
            // lblEventLevel
            // 
            this.lblEventLevel.AllowHtmlString = true;
            this.lblEventLevel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblEventLevel.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.lblEventLevel, null);
            this.lblEventLevel.Location = new System.Drawing.Point(123, 121);
            this.lblEventLevel.Name = "lblEventLevel";
            this.lblEventLevel.Size = new System.Drawing.Size(501, 16);
            this.lblEventLevel.StyleController = this.layoutControl1;
            this.lblEventLevel.TabIndex = 21;
            // 
            // lblTime
            // 
            this.lblTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblTime.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.lblTime, null);
            this.lblTime.Location = new System.Drawing.Point(433, 100);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(191, 13);
            this.lblTime.StyleController = this.layoutControl1;
            this.lblTime.TabIndex = 20;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.lblDate, null);
            this.lblDate.Location = new System.Drawing.Point(123, 100);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(190, 13);
            this.lblDate.StyleController = this.layoutControl1;
            this.lblDate.TabIndex = 19;
            // 
            // lblDevice
            // 
            this.controlIdExtender.SetControlId(this.lblDevice, null);
            this.lblDevice.Location = new System.Drawing.Point(123, 79);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(362, 13);
            this.lblDevice.StyleController = this.layoutControl1;
            this.lblDevice.TabIndex = 18;
            // 
            // lblConfirmed
            // 
            this.lblConfirmed.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblConfirmed.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.lblConfirmed, null);
            this.lblConfirmed.Location = new System.Drawing.Point(123, 145);
            this.lblConfirmed.Name = "lblConfirmed";
            this.lblConfirmed.Size = new System.Drawing.Size(190, 13);
            this.lblConfirmed.StyleController = this.layoutControl1;
            this.lblConfirmed.TabIndex = 17;
            // 
            // lblObject
            // 
            this.lblObject.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblObject.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.lblObject, null);
            this.lblObject.Location = new System.Drawing.Point(123, 58);
            this.lblObject.Name = "lblObject";
            this.lblObject.Size = new System.Drawing.Size(362, 13);
            this.lblObject.StyleController = this.layoutControl1;
            this.lblObject.TabIndex = 16;
            // 
            // txtPostScenarioNote
            // 
            this.controlIdExtender.SetControlId(this.txtPostScenarioNote, null);
            this.txtPostScenarioNote.Location = new System.Drawing.Point(11, 510);
            this.txtPostScenarioNote.Name = "txtPostScenarioNote";
            this.txtPostScenarioNote.Size = new System.Drawing.Size(613, 90);
            this.txtPostScenarioNote.StyleController = this.layoutControl1;
            this.txtPostScenarioNote.TabIndex = 10;
            // 
            // txtRemarks
            // 
            this.controlIdExtender.SetControlId(this.txtRemarks, null);
            this.txtRemarks.Location = new System.Drawing.Point(11, 395);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(613, 91);
            this.txtRemarks.StyleController = this.layoutControl1;
            this.txtRemarks.TabIndex = 9;
            // 
            // btnSwitchToSingleMap
            // 
            this.btnSwitchToSingleMap.AllowFocus = false;
            this.btnSwitchToSingleMap.AutoWidthInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.btnSwitchToSingleMap, null);
            this.btnSwitchToSingleMap.Location = new System.Drawing.Point(251, 276);
            this.btnSwitchToSingleMap.Name = "btnSwitchToSingleMap";
            this.btnSwitchToSingleMap.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSwitchToSingleMap.Size = new System.Drawing.Size(74, 22);
            this.btnSwitchToSingleMap.StyleController = this.layoutControl1;
            this.btnSwitchToSingleMap.TabIndex = 7;
            this.btnSwitchToSingleMap.Text = "Switch to map";
            this.btnSwitchToSingleMap.Click += new System.EventHandler(this.BtnSwitchToSingleMap_Click);
            // 
            // btnCctvPlayback
            // 
            this.btnCctvPlayback.AllowFocus = false;
            this.btnCctvPlayback.AutoWidthInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.btnCctvPlayback, null);
            this.btnCctvPlayback.Location = new System.Drawing.Point(169, 276);
            this.btnCctvPlayback.Name = "btnCctvPlayback";
            this.btnCctvPlayback.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCctvPlayback.Size = new System.Drawing.Size(78, 22);
            this.btnCctvPlayback.StyleController = this.layoutControl1;
            this.btnCctvPlayback.TabIndex = 6;
            this.btnCctvPlayback.Text = "CCTV Playback";
            this.btnCctvPlayback.Click += new System.EventHandler(this.BtnCctvPlayback_Click);
            // 
            // btnCctvPreview
            // 
            this.btnCctvPreview.AllowFocus = false;
            this.btnCctvPreview.AutoWidthInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.btnCctvPreview, null);
            this.btnCctvPreview.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCctvPreview.Location = new System.Drawing.Point(91, 276);
            this.btnCctvPreview.Name = "btnCctvPreview";
            this.btnCctvPreview.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCctvPreview.Size = new System.Drawing.Size(74, 22);
            this.btnCctvPreview.StyleController = this.layoutControl1;
            this.btnCctvPreview.TabIndex = 5;
            this.btnCctvPreview.Text = "CCTV Preview";
            this.btnCctvPreview.Click += new System.EventHandler(this.BtnCctvPreview_Click);
            // 
            // lblEventName
            // 
            this.lblEventName.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lblEventName.Appearance.Options.UseFont = true;
            this.lblEventName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblEventName, null);
            this.lblEventName.Location = new System.Drawing.Point(4, 4);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(627, 39);
            this.lblEventName.StyleController = this.layoutControl1;
            this.lblEventName.TabIndex = 4;
            this.lblEventName.Text = " ";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem1, this.layoutControlGroupSteps, this.layoutControlGroup1,
                this.layoutControlGroup2, this.layoutControlGroup3, this.layoutControlGroup4
            });
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(635, 611);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblEventName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(635, 47);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupSteps
            // 
            this.layoutControlGroupSteps.GroupStyle = DevExpress.Utils.GroupStyle.Simple;
            this.layoutControlGroupSteps.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupSteps.Location = new System.Drawing.Point(0, 307);
            this.layoutControlGroupSteps.Name = "layoutControlGroupSteps";
            this.layoutControlGroupSteps.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition1.Width = 24D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 26D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.AutoSize;
            columnDefinition3.Width = 67D;
            this.layoutControlGroupSteps.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[]
            {
                columnDefinition1,
                columnDefinition2,
                columnDefinition3
            });
            this.layoutControlGroupSteps.OptionsTableLayoutGroup.ShrinkEmptyAutoSizeDefinition =
                DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupSteps.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupSteps.Size = new System.Drawing.Size(635, 61);
            this.layoutControlGroupSteps.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Simple;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.itemObject, this.itemDevice, this.itemCountdownTimer, this.itemDate, this.itemTime,
                this.itemEventLevel, this.itemConfirmed, this.itemConfirmedBy, this.itemConfirmedTime,
                this.itemConfirmedDate
            });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 47);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(635, 143);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemObject
            // 
            this.itemObject.Control = this.lblObject;
            this.itemObject.Location = new System.Drawing.Point(0, 0);
            this.itemObject.MaxSize = new System.Drawing.Size(482, 21);
            this.itemObject.MinSize = new System.Drawing.Size(482, 21);
            this.itemObject.Name = "itemObject";
            this.itemObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObject.Size = new System.Drawing.Size(482, 21);
            this.itemObject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemObject.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lblDevice;
            this.itemDevice.Location = new System.Drawing.Point(0, 21);
            this.itemDevice.MaxSize = new System.Drawing.Size(482, 21);
            this.itemDevice.MinSize = new System.Drawing.Size(482, 21);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(482, 21);
            this.itemDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDevice.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemCountdownTimer
            // 
            this.itemCountdownTimer.Control = this.lblCountdownTimer;
            this.itemCountdownTimer.Location = new System.Drawing.Point(482, 0);
            this.itemCountdownTimer.MaxSize = new System.Drawing.Size(0, 42);
            this.itemCountdownTimer.MinSize = new System.Drawing.Size(28, 42);
            this.itemCountdownTimer.Name = "itemCountdownTimer";
            this.itemCountdownTimer.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountdownTimer.Size = new System.Drawing.Size(139, 42);
            this.itemCountdownTimer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCountdownTimer.TextSize = new System.Drawing.Size(0, 0);
            this.itemCountdownTimer.TextVisible = false;
            // 
            // itemDate
            // 
            this.itemDate.Control = this.lblDate;
            this.itemDate.Location = new System.Drawing.Point(0, 42);
            this.itemDate.MaxSize = new System.Drawing.Size(310, 0);
            this.itemDate.MinSize = new System.Drawing.Size(310, 21);
            this.itemDate.Name = "itemDate";
            this.itemDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDate.Size = new System.Drawing.Size(310, 21);
            this.itemDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemTime
            // 
            this.itemTime.Control = this.lblTime;
            this.itemTime.Location = new System.Drawing.Point(310, 42);
            this.itemTime.Name = "itemTime";
            this.itemTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTime.Size = new System.Drawing.Size(311, 21);
            this.itemTime.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemEventLevel
            // 
            this.itemEventLevel.Control = this.lblEventLevel;
            this.itemEventLevel.Location = new System.Drawing.Point(0, 63);
            this.itemEventLevel.Name = "itemEventLevel";
            this.itemEventLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventLevel.Size = new System.Drawing.Size(621, 24);
            this.itemEventLevel.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemConfirmed
            // 
            this.itemConfirmed.Control = this.lblConfirmed;
            this.itemConfirmed.Location = new System.Drawing.Point(0, 87);
            this.itemConfirmed.MaxSize = new System.Drawing.Size(310, 21);
            this.itemConfirmed.MinSize = new System.Drawing.Size(310, 21);
            this.itemConfirmed.Name = "itemConfirmed";
            this.itemConfirmed.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmed.Size = new System.Drawing.Size(310, 21);
            this.itemConfirmed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemConfirmed.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemConfirmedBy
            // 
            this.itemConfirmedBy.Control = this.lblConfirmedBy;
            this.itemConfirmedBy.Location = new System.Drawing.Point(310, 87);
            this.itemConfirmedBy.Name = "itemConfirmedBy";
            this.itemConfirmedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmedBy.Size = new System.Drawing.Size(311, 21);
            this.itemConfirmedBy.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemConfirmedTime
            // 
            this.itemConfirmedTime.Control = this.lblConfirmedTime;
            this.itemConfirmedTime.Location = new System.Drawing.Point(310, 108);
            this.itemConfirmedTime.Name = "itemConfirmedTime";
            this.itemConfirmedTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmedTime.Size = new System.Drawing.Size(311, 21);
            this.itemConfirmedTime.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemConfirmedDate
            // 
            this.itemConfirmedDate.Control = this.lblConfirmedDate;
            this.itemConfirmedDate.Location = new System.Drawing.Point(0, 108);
            this.itemConfirmedDate.MaxSize = new System.Drawing.Size(310, 21);
            this.itemConfirmedDate.MinSize = new System.Drawing.Size(310, 21);
            this.itemConfirmedDate.Name = "itemConfirmedDate";
            this.itemConfirmedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmedDate.Size = new System.Drawing.Size(310, 21);
            this.itemConfirmedDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemConfirmedDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Simple;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.itemSecurityScenario, this.itemOpenedDate, this.itemClosedDate, this.itemClosedBy,
                this.itemOpenedBy
            });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 190);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup2.Size = new System.Drawing.Size(635, 77);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemSecurityScenario
            // 
            this.itemSecurityScenario.Control = this.lblSecurityScenarioDefinition;
            this.itemSecurityScenario.Location = new System.Drawing.Point(0, 0);
            this.itemSecurityScenario.Name = "itemSecurityScenario";
            this.itemSecurityScenario.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecurityScenario.Size = new System.Drawing.Size(621, 21);
            this.itemSecurityScenario.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemOpenedDate
            // 
            this.itemOpenedDate.Control = this.lblOpenedDate;
            this.itemOpenedDate.Location = new System.Drawing.Point(0, 21);
            this.itemOpenedDate.MaxSize = new System.Drawing.Size(310, 21);
            this.itemOpenedDate.MinSize = new System.Drawing.Size(310, 21);
            this.itemOpenedDate.Name = "itemOpenedDate";
            this.itemOpenedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOpenedDate.Size = new System.Drawing.Size(310, 21);
            this.itemOpenedDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemOpenedDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemClosedDate
            // 
            this.itemClosedDate.Control = this.lblClosedDate;
            this.itemClosedDate.Location = new System.Drawing.Point(0, 42);
            this.itemClosedDate.MaxSize = new System.Drawing.Size(310, 21);
            this.itemClosedDate.MinSize = new System.Drawing.Size(310, 21);
            this.itemClosedDate.Name = "itemClosedDate";
            this.itemClosedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemClosedDate.Size = new System.Drawing.Size(310, 21);
            this.itemClosedDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemClosedDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemClosedBy
            // 
            this.itemClosedBy.Control = this.lblClosedBy;
            this.itemClosedBy.Location = new System.Drawing.Point(310, 42);
            this.itemClosedBy.Name = "itemClosedBy";
            this.itemClosedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemClosedBy.Size = new System.Drawing.Size(311, 21);
            this.itemClosedBy.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemOpenedBy
            // 
            this.itemOpenedBy.Control = this.lblOpenedBy;
            this.itemOpenedBy.Location = new System.Drawing.Point(310, 21);
            this.itemOpenedBy.Name = "itemOpenedBy";
            this.itemOpenedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOpenedBy.Size = new System.Drawing.Size(311, 21);
            this.itemOpenedBy.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.itemBtnFireAlarmAck, this.itemBtnCctvPreview, this.itemBtnCctvPlayback,
                this.itemBtnSwitchToSingleMap, this.itemBtnSwitchToMultiMap, this.staticActionsRegionEmptySpace
            });
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 267);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup3.Size = new System.Drawing.Size(635, 40);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // itemBtnFireAlarmAck
            // 
            this.itemBtnFireAlarmAck.Control = this.btnAcknowledgeFireProtectionSystemAlarm;
            this.itemBtnFireAlarmAck.Location = new System.Drawing.Point(0, 0);
            this.itemBtnFireAlarmAck.Name = "itemBtnFireAlarmAck";
            this.itemBtnFireAlarmAck.Size = new System.Drawing.Size(82, 26);
            this.itemBtnFireAlarmAck.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnFireAlarmAck.TextVisible = false;
            this.itemBtnFireAlarmAck.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemBtnCctvPreview
            // 
            this.itemBtnCctvPreview.Control = this.btnCctvPreview;
            this.itemBtnCctvPreview.Location = new System.Drawing.Point(82, 0);
            this.itemBtnCctvPreview.Name = "itemBtnCctvPreview";
            this.itemBtnCctvPreview.Size = new System.Drawing.Size(78, 26);
            this.itemBtnCctvPreview.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnCctvPreview.TextVisible = false;
            // 
            // itemBtnCctvPlayback
            // 
            this.itemBtnCctvPlayback.Control = this.btnCctvPlayback;
            this.itemBtnCctvPlayback.Location = new System.Drawing.Point(160, 0);
            this.itemBtnCctvPlayback.Name = "itemBtnCctvPlayback";
            this.itemBtnCctvPlayback.Size = new System.Drawing.Size(82, 26);
            this.itemBtnCctvPlayback.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnCctvPlayback.TextVisible = false;
            // 
            // itemBtnSwitchToSingleMap
            // 
            this.itemBtnSwitchToSingleMap.Control = this.btnSwitchToSingleMap;
            this.itemBtnSwitchToSingleMap.Location = new System.Drawing.Point(242, 0);
            this.itemBtnSwitchToSingleMap.Name = "itemBtnSwitchToSingleMap";
            this.itemBtnSwitchToSingleMap.Size = new System.Drawing.Size(78, 26);
            this.itemBtnSwitchToSingleMap.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnSwitchToSingleMap.TextVisible = false;
            this.itemBtnSwitchToSingleMap.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemBtnSwitchToMultiMap
            // 
            this.itemBtnSwitchToMultiMap.Control = this.btnSwitchToMultiMap;
            this.itemBtnSwitchToMultiMap.Location = new System.Drawing.Point(320, 0);
            this.itemBtnSwitchToMultiMap.Name = "itemBtnSwitchToMultiMap";
            this.itemBtnSwitchToMultiMap.Size = new System.Drawing.Size(93, 26);
            this.itemBtnSwitchToMultiMap.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnSwitchToMultiMap.TextVisible = false;
            this.itemBtnSwitchToMultiMap.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // staticActionsRegionEmptySpace
            // 
            this.staticActionsRegionEmptySpace.AllowHotTrack = false;
            this.staticActionsRegionEmptySpace.Location = new System.Drawing.Point(413, 0);
            this.staticActionsRegionEmptySpace.Name = "staticActionsRegionEmptySpace";
            this.staticActionsRegionEmptySpace.Size = new System.Drawing.Size(208, 26);
            this.staticActionsRegionEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.itemRemarks, this.itemAdditionalNote
            });
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 368);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup4.Size = new System.Drawing.Size(635, 243);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // itemRemarks
            // 
            this.itemRemarks.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F,
                System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point,
                ((byte) (238)));
            this.itemRemarks.AppearanceItemCaption.Options.UseFont = true;
            this.itemRemarks.Control = this.txtRemarks;
            this.itemRemarks.Location = new System.Drawing.Point(0, 0);
            this.itemRemarks.MaxSize = new System.Drawing.Size(0, 115);
            this.itemRemarks.MinSize = new System.Drawing.Size(100, 115);
            this.itemRemarks.Name = "itemRemarks";
            this.itemRemarks.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRemarks.Size = new System.Drawing.Size(621, 115);
            this.itemRemarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemRemarks.Text = "Remarks";
            this.itemRemarks.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemRemarks.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemAdditionalNote
            // 
            this.itemAdditionalNote.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F,
                System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point,
                ((byte) (238)));
            this.itemAdditionalNote.AppearanceItemCaption.Options.UseFont = true;
            this.itemAdditionalNote.Control = this.txtPostScenarioNote;
            this.itemAdditionalNote.Location = new System.Drawing.Point(0, 115);
            this.itemAdditionalNote.MaxSize = new System.Drawing.Size(0, 114);
            this.itemAdditionalNote.MinSize = new System.Drawing.Size(100, 114);
            this.itemAdditionalNote.Name = "itemAdditionalNote";
            this.itemAdditionalNote.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAdditionalNote.Size = new System.Drawing.Size(621, 114);
            this.itemAdditionalNote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAdditionalNote.Text = "Additional Note";
            this.itemAdditionalNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemAdditionalNote.TextSize = new System.Drawing.Size(100, 13);
            this.itemAdditionalNote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // countdownTimer
            // 
            this.countdownTimer.Interval = 500;
            // 
            // btnCloseSecurityScenario
            // 
            this.controlIdExtender.SetControlId(this.btnCloseSecurityScenario, null);
            this.btnCloseSecurityScenario.Location = new System.Drawing.Point(2, 2);
            this.btnCloseSecurityScenario.Name = "btnCloseSecurityScenario";
            this.btnCloseSecurityScenario.Size = new System.Drawing.Size(96, 25);
            this.btnCloseSecurityScenario.StyleController = this.layoutControlBase;
            this.btnCloseSecurityScenario.TabIndex = 6;
            this.btnCloseSecurityScenario.Text = "Close scenario";
            this.btnCloseSecurityScenario.Click += new System.EventHandler(this.BtnCloseSecurityScenario_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCloseSecurityScenario;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btnReport
            // 
            this.controlIdExtender.SetControlId(this.btnReport, null);
            this.btnReport.Location = new System.Drawing.Point(102, 2);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(96, 25);
            this.btnReport.StyleController = this.layoutControlBase;
            this.btnReport.TabIndex = 7;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.BtnReport_Click);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnReport;
            this.layoutControlItem3.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(100, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // SecurityScenarioExecutionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SecurityScenarioExecutionView";
            this.ParentHeight = 660;
            this.ParentWidth = 635;
            this.Size = new System.Drawing.Size(635, 660);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.switchToMultiMapButtonMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPostScenarioNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemCountdownTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemEventLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemConfirmedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemSecurityScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemOpenedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemClosedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemClosedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemOpenedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnFireAlarmAck)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnCctvPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnCctvPlayback)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnSwitchToSingleMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemBtnSwitchToMultiMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.staticActionsRegionEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemAdditionalNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
