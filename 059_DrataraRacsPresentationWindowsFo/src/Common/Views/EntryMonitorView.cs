/*
 * Drives a DevExpress WinForms monitor screen: it forwards control events to an
 * IEntryMonitorViewEvents handler, exposes the user's choices as properties that handler reads
 * back, and offers fill and notify methods the handler calls, most of them moved onto the UI
 * thread with Invoke. The preview combo's index selects the mode: 0 is the user image and 1 is a
 * CCTV channel. The channel lookup's EditValue holds the selected channel, and the main/extra
 * stream buttons decide which stream it asks for. ImageItemText and CctvDeviceChannelText must be
 * set before FillPreviewItems. The first display-time value set in FillDisplayTimes is swallowed
 * so that loading does not notify the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EntryMonitorView : Dratara.Presentation.WindowsForms.Core.View, IEntryMonitorView
    {
        /// <summary>
        /// Captions for the two preview entries. FillPreviewItems reads them, so their setters must
        /// run first or the entries get whatever these fields hold then.
        /// </summary>
        private String _imageItemText;
        private String _cctvDeviceChannelText;
        /// <summary>
        /// True until the first EditValueChanged of lueDisplayTimes, which is then skipped. Nothing
        /// sets it back to true, so every later change, including one from a second
        /// FillDisplayTimes call, reaches the handler.
        /// </summary>
        private bool _isFirstTimeDisplayTimeEditValueSet = true;

        public EntryMonitorView()
        {
            // Starts the three user fields empty, the same state DoCleanView restores.
            InitializeComponent();
            txtEventUserType.Text = "";
            txtEventUserName.Text = "";
            txtEventUserGroup.Text = "";
        }

        /// <summary>
        /// Also raised when SetAttendanceZone assigns the value from code, because the subscription
        /// stays attached.
        /// </summary>
        private void LueAttendanceZoneEditValueChanged(object sender, EventArgs e)
        {
            OnAttendanceZoneChanged();
        }

        private void LueCctvDeviceChannelsEditValueChanged(object sender, EventArgs e)
        {
            // A null value, as set by DoCleanView or by an empty DoFillDeviceChannels, is not
            // forwarded. SetSelectedChannel detaches this handler, so selections made from code
            // never reach this line.
            if (lueCctvDeviceChannels.EditValue is CctvDeviceChannelViewInfo)
                OnDeviceChannelChosen();
        }

        private void ChkMonitorEntryPointsCheckedChanged(object sender, EventArgs e)
        {
            OnMonitorEntryPointsChange();
        }

        private void ChkMonitorExitPointsCheckedChanged(object sender, EventArgs e)
        {
            OnMonitorExitPointsChange();
        }

        private void LueDisplayTimesEditValueChanged(object sender, EventArgs e)
        {
            if (_isFirstTimeDisplayTimeEditValueSet) //Skip the change raised when DisplayTime is set to the view for the first time.
            {
                // Cleared here, so from now on each change is forwarded.
                _isFirstTimeDisplayTimeEditValueSet = false;
                return;
            }

            OnDisplayTimeChange();
        }

        private void BtnMainStreamCheckedChanged(object sender, EventArgs e)
        {
            // Both stream buttons share GroupIndex 2, so checking one unchecks the other and both
            // raise CheckedChanged. Each handler assigns its own fixed value without reading
            // Checked. The SelectedChannel getter has just set UseMainStream from
            // btnMainStream.Checked; this line then overwrites it on that same object, and any
            // later read recomputes it.
            SelectedChannel.UseMainStream = true;
            OnDeviceChannelChosen();
        }

        private void BtnExtraStreamCheckedChanged(object sender, EventArgs e)
        {
            SelectedChannel.UseMainStream = false;
            OnDeviceChannelChosen();
        }

        private void CmbPreviewItemsSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the image entry because FillPreviewItems adds it first. Any other index,
            // including -1 when nothing is selected, takes the channel branch. FillPreviewItems
            // sets index 1, so it enters this branch at load time.
            if (cmbPreviewItems.SelectedIndex == 0)
            {
                groupCctvDeviceChannel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                OnShowUserImage();
            }
            else
            {
                groupCctvDeviceChannel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                if (SelectedChannel != null)
                    OnDeviceChannelChosen();
                else
                {
                    // The data source is null after DoCleanView. In that case no channel is picked
                    // and nothing is forwarded.
                    var source =
                        lueCctvDeviceChannels.Properties.DataSource as IList<CctvDeviceChannelViewInfo>;
                    if (source != null && source.Any())
                    {
                        // Assigning SelectedChannel goes through SetSelectedChannel with the
                        // change handler detached, so the call below is the only notification.
                        SelectedChannel = source.FirstOrDefault();
                        //Should call OnDeviceChannel chosen since PreviewItem = CctvDeviceChannel
                        OnDeviceChannelChosen();
                    }
                }
            }
        }

        private void DetailControlToolbarHelpButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnHelpCommand();
        }

        private void BtnGrantRemoteAuthorizationClick(object sender, EventArgs e)
        {
            OnRemoteAuthorizationGrantCommand();
        }

        private void BtnDenyRemoteAuthorizationClick(object sender, EventArgs e)
        {
            OnRemoteAuthorizationDenyCommand();
        }

        public override bool DoFullLoadBeforeFillData
        {
            get { return true; }
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command,
            Dratara.Application.Commands.CommandState commandState)
        {
            // The switch has only a default branch, so this view ignores every command and state
            // it is given.
            switch (command.CommandCode)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// Hides the base property with the typed interface. The getter's explicit cast throws
        /// InvalidCastException if the stored handler has another type. A null handler casts to
        /// null, which the On* methods check for.
        /// </summary>
        public new IEntryMonitorViewEvents EventsHandler
        {
            get
            {
                return (IEntryMonitorViewEvents) base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The lookup shows Name and uses ID as its value member, the same ID that
        /// SetAttendanceZone writes and SelectedAttendanceZoneId reads.
        /// </summary>
        public void FillAttendanceZones(IList<AttendanceZone> attendanceZones)
        {
            lueAttendanceZone.Properties.DataSource = attendanceZones;
        }

        public void SetAttendanceZone(Int32 id)
        {
            // Assigning EditValue raises EditValueChanged, which calls OnAttendanceZoneChanged.
            lueAttendanceZone.EditValue = id;
        }

        public Boolean ShouldMonitorEntryPoints
        {
            // Entry points start checked (EditValue true in the designer). Exit points start
            // unchecked.
            get { return chkMonitorEntryPoints.Checked; }
        }

        public Boolean ShouldMonitorExitPoints
        {
            get { return chkMonitorExitPoints.Checked; }
        }

        public void FillEntryPoints(IList<AccessPoint> entryPoints)
        {
            // The grid columns bind by the field names ID, Name and Description and cannot be
            // edited or focused.
            gridControlEntryPoints.DataSource = entryPoints;
        }

        public void FillExitPoints(IList<AccessPoint> exitPoints)
        {
            gridControlExitPoints.DataSource = exitPoints;
        }

        public void FillEventDetails(EventLogEntryViewInfo eventLogEntryViewInfo)
        {
            // Callers may be on a worker thread. Invoke blocks them until the UI thread has filled
            // the fields.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { DoFillEventDetails(eventLogEntryViewInfo); }));
                return;
            }

            DoFillEventDetails(eventLogEntryViewInfo);
        }

        /// <summary>
        /// Text fields are copied straight from the entry. The user type shows the fields' NullText
        /// when absent; otherwise its name comes from SystemObjectNames for Racs32.
        /// </summary>
        private void DoFillEventDetails(EventLogEntryViewInfo eventLogEntryViewInfo)
        {
            txtEventSourcePoint.Text = eventLogEntryViewInfo.SourceDisplayName;
            txtEventType.Text = eventLogEntryViewInfo.EventDisplayName;
            txtEventUserType.Text = eventLogEntryViewInfo.UserType == null
                ? txtEventUserType.Properties.NullText
                : SystemObjectNames.GetSystemObjectName(eventLogEntryViewInfo.UserType.Value,
                    AccessControllerType.Racs32);
            txtEventUserName.Text = eventLogEntryViewInfo.UserName;
            txtEventUserGroup.Text = eventLogEntryViewInfo.UserGroupName;

            var eventImage = ImageHelper.FromByteArray(eventLogEntryViewInfo.UserImage);

            // With no decodable photo, each of three user type codes selects a grey SVG by name,
            // drawn with Clip mode at 0.9 scale. Any other non-null code still switches to Clip
            // mode but keeps the previous picture. A null type changes neither the picture nor the
            // size mode.
            if (eventImage == null)
            {
                if(eventLogEntryViewInfo.UserType != null)
                {
                    if(eventLogEntryViewInfo.UserType.Value == 1027)
                        pictureEditUser.SetSvgImage("person_grey");
                    if (eventLogEntryViewInfo.UserType.Value == 1029)
                        pictureEditUser.SetSvgImage("visitor_grey");
                    if (eventLogEntryViewInfo.UserType.Value == 1028)
                        pictureEditUser.SetSvgImage("asset_grey");
                    pictureEditUser.Properties.SizeMode = PictureSizeMode.Clip;
                    pictureEditUser.SvgImageSizeScaleFactor = 0.9;
                }
            }
            else
            {
                // A real photo is stretched into the fixed 101x101 box set in the designer.
                pictureEditUser.Properties.SizeMode = PictureSizeMode.Stretch;
                pictureEditUser.Image = eventImage;
            }

            // When the entry has no custom field values, the previously filled values stay until
            // CleanView.
            if (eventLogEntryViewInfo.CustomFieldValues != null) 
                customFieldsControl.Fill(eventLogEntryViewInfo.CustomFieldValues.ToList());
        }

        /// <summary>
        /// Same thread rule as FillEventDetails.
        /// </summary>
        public void FillDeviceChannels(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { DoFillDeviceChannels(cctvDeviceChannels); }));
                return;
            }
            DoFillDeviceChannels(cctvDeviceChannels);
        }

        private void DoFillDeviceChannels(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels)
        {
            // A non-empty list keeps the current EditValue as it is. An empty list clears it, and
            // that change is ignored by LueCctvDeviceChannelsEditValueChanged because the value is
            // null.
            lueCctvDeviceChannels.Properties.DataSource = cctvDeviceChannels;
            if (!cctvDeviceChannels.Any())
                lueCctvDeviceChannels.EditValue = null;
        }

        public void FillDisplayTimes(IList<ParameterValue> seconds)
        {
            // Selects the first item's Value. This is normally the first EditValue change, which
            // _isFirstTimeDisplayTimeEditValueSet swallows, so filling does not call
            // OnDisplayTimeChange.
            lueDisplayTimes.Properties.DataSource = seconds;
            lueDisplayTimes.EditValue = seconds.FirstOrDefault().Value;
        }
 
        public void FillPreviewItems()
        {
            // The order of these two adds fixes what index 0 and index 1 mean throughout the view.
            // A second call appends two more entries.
            cmbPreviewItems.Properties.Items.Add(_imageItemText);
            cmbPreviewItems.Properties.Items.Add(_cctvDeviceChannelText);
            // Raises SelectedIndexChanged, which takes the channel branch and may pick the first
            // channel and start it.
            cmbPreviewItems.SelectedIndex = 1;
        }

        public void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions)
        {
            // With no definitions the control is left unbuilt. Otherwise it is built and made
            // read-only, since it only shows values that FillEventDetails supplies.
            if (!customFieldDefinitions.Any())
                return;
            
            customFieldsControl.Build(customFieldDefinitions);
            customFieldsControl.SetControlsToReadOnlyMode();
        }

        /// <summary>
        /// Decodes the bytes with ImageHelper and hands the result to the preview control, on the
        /// UI thread.
        /// </summary>
        public void SetImageOnPreviewPanel(byte[] userImage)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    cctvChannelPreview.DisplayImage(ImageHelper.FromByteArray(userImage));
                }));
            }
            else
            {
                cctvChannelPreview.DisplayImage(ImageHelper.FromByteArray(userImage));
            }
        }

        public void SetNoVideoImage()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    cctvChannelPreview.SetBackgroudNoVideoImage();
                }));
            }
            else
            {
                cctvChannelPreview.SetBackgroudNoVideoImage();
            }
        }

        public Boolean ShouldDisplayImage()
        {
            // Only index 0 counts as image mode, so -1 behaves as channel mode here and in
            // ReloadPreview.
            return cmbPreviewItems.SelectedIndex == 0;
        }

        public void NotifyStartPreviewSuccess()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(PrepareViewForStartPreviewSuccess));
            }
            else
            {
                PrepareViewForStartPreviewSuccess();
            }
        }

        private void PrepareViewForStartPreviewSuccess()
        {
            // The stream buttons start hidden in the designer and are shown only after a preview
            // has started. PrepareViewForStopPreviewSuccess hides them again.
            itemMainStream.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            itemExtraStream.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void NotifyStopPreviewSuccess()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(PrepareViewForStopPreviewSuccess));
            }
            else
            {
                PrepareViewForStopPreviewSuccess();
            }
        }

        private void PrepareViewForStopPreviewSuccess()
        {
            // Repaints the preview control before the stream buttons are hidden.
            cctvChannelPreview.Refresh();
            itemMainStream.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemExtraStream.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void CleanView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(DoCleanView));
            }
            else
            {
                DoCleanView();
            }
        }

        public void ShowRemoteAuthorizationButtons()
        {
            // SafeInvoke runs the overload below on the UI thread, whichever thread calls this.
            SafeInvoke(() => ShowRemoteAuthorizationButtons(true));
        }

        public void HideRemoteAuthorizationButtons()
        {
            SafeInvoke(() => ShowRemoteAuthorizationButtons(false));
        }

        private void ShowRemoteAuthorizationButtons(bool show)
        {
            // BeginUpdate/EndUpdate batch the three visibility changes into one relayout. The
            // designer starts all three items hidden.
            layoutControl1.BeginUpdate();
            itemGrantRemoteAuthorization.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemDenyRemoteAuthorization.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemCountdownLabel.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControl1.EndUpdate();
        }

        public void SetRemoteAuthorizationCountdown(int leftTime)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    // Setting Text raises TextChanged, so LblCountdownTextChanged recolours the
                    // label: 6 gives the Success colour, 5 gives Danger.
                    lblCountdown.Text = leftTime.ToString();
                }));
            }
            else
            {
                lblCountdown.Text = leftTime.ToString();
            }
        }

        private void DoCleanView()
        {
            // Clears only the event details and the channel list. The zone, monitor options,
            // display time, preview mode and remote-authorization controls are left as they are.
            // Clearing the channel EditValue is not forwarded because the value is null.
            txtEventSourcePoint.Text = "";
            txtEventType.Text = "";
            txtEventUserType.Text = "";
            txtEventUserName.Text = "";
            txtEventUserGroup.Text = "";
            pictureEditUser.Image = null;
            customFieldsControl.Clear();
            lueCctvDeviceChannels.EditValue = null;
            lueCctvDeviceChannels.Properties.DataSource = null;
        }

        public Int32? SelectedAttendanceZoneId
        {
            // Reads the lookup's ID value member as a nullable integer.
            get { return lueAttendanceZone.EditValue.AsNullableIntValue(); }            
        }

        public CctvDeviceChannelViewInfo SelectedChannel
        {
            get
            {
                // Each read copies the current stream choice into the returned object, so callers
                // that receive it see UseMainStream matching btnMainStream.Checked at that moment.
                var cctvDeviceChannel = lueCctvDeviceChannels.EditValue as CctvDeviceChannelViewInfo;
                if (cctvDeviceChannel == null)
                    return null;

                cctvDeviceChannel.UseMainStream = IsMainStreamSelected();
                return cctvDeviceChannel;
            }
            set
            {
                // Setting from a worker thread blocks until the UI thread has applied the value.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() => { SetSelectedChannel(value); }));
                    return;
                }

                SetSelectedChannel(value);               
            }
        }

        private bool IsMainStreamSelected()
        {
            return btnMainStream.Checked;
        }

        private void SetSelectedChannel(CctvDeviceChannelViewInfo channelViewInfo)
        {
            try
            {
                // Detaching first keeps a selection made from code from raising
                // OnDeviceChannelChosen. Callers that want the preview started must call it
                // themselves, as CmbPreviewItemsSelectedIndexChanged does. The finally block
                // reattaches the handler even if the assignment throws.
                lueCctvDeviceChannels.EditValueChanged -= LueCctvDeviceChannelsEditValueChanged;
                lueCctvDeviceChannels.EditValue = channelViewInfo;
            }
            finally
            {
                lueCctvDeviceChannels.EditValueChanged += LueCctvDeviceChannelsEditValueChanged;
            }
        }

        public IntPtr PreviewControlHandle
        {
            get
            {
                // Handle must be read on the UI thread: reading it creates the window handle if
                // none exists. Invoke returns object, hence the cast back to IntPtr.
                if (InvokeRequired)
                    return ((IntPtr)Invoke((Func<IntPtr>) (() => cctvChannelPreview.Handle)));

                return cctvChannelPreview.Handle;
            }
        }

        /// <summary>
        /// The lookup's value member is Value, the seconds as text, read as a number.
        /// </summary>
        public Int32 DisplayTime
        {
            // Before FillDisplayTimes the EditValue is null, and Convert.ToInt32 turns that into
            // 0.
            get { return Convert.ToInt32(lueDisplayTimes.EditValue); }
        }

        public Int32 PrevievControlHeight
        {
            // Current pixel size of the preview control, 829x645 in the designer, changing as the
            // splitter or window moves.
            get { return cctvChannelPreview.Height; }
        }

        public Int32 PrevievControlWitdh
        {
            get { return cctvChannelPreview.Width; }
        }

        public void ReloadPreview()
        {
            // Acts only in channel mode with a channel selected; otherwise it does nothing.
            if(!ShouldDisplayImage() && SelectedChannel != null)
            {
                // Runs off the UI thread so the caller returns at once. The task waits 500 ms,
                // then on the UI thread stops the preview before choosing the channel again, so
                // the restart follows the stop.
                Task.Factory.StartNew(() =>
                {
                    System.Threading.Thread.Sleep(500);
                    Invoke(new MethodInvoker(() =>
                    {
                        OnForceStopPreviewForReloading();
                        OnDeviceChannelChosen();
                    }));
                });
            }
        }
        #region View events
        /// <summary>
        /// Each On* method forwards to EventsHandler when one is set; with no handler the call does
        /// nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public void OnAttendanceZoneChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnAttendanceZoneChanged();
        }

        public void OnDeviceChannelChosen()
        {
            if (EventsHandler != null)
                EventsHandler.OnDeviceChannelChosen();
        }

        public void OnShowUserImage()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowUserImage();
        }

        public void OnMonitorEntryPointsChange()
        {
            if (EventsHandler != null)
                EventsHandler.OnMonitorEntryPointsChange();
        }

        public void OnMonitorExitPointsChange()
        {
            if (EventsHandler != null)
                EventsHandler.OnMonitorExitPointsChange();
        }

        public void OnDisplayTimeChange()
        {
            if (EventsHandler != null)
                EventsHandler.OnDisplayTimeChange();
        }

        public void OnForceStopPreviewForReloading()
        {
            if (EventsHandler != null)
                EventsHandler.OnForceStopPreviewForReloading();
        }

        public void OnRemoteAuthorizationGrantCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnRemoteAuthorizationGrantCommand();
        }

        public void OnRemoteAuthorizationDenyCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnRemoteAuthorizationDenyCommand();
        }
        #endregion

        #region Localizable Elements
        #region Localizable Texts
        /// <summary>
        /// Each caption setter writes the same text to the visible caption and to the layout
        /// customization form's text.
        /// </summary>
        public String GroupAttendanceZoneCaption
        {
            set
            {
                groupAttendanceZone.Text = groupAttendanceZone.CustomizationFormText = value;
            }
        }

        public String GroupOptionsCaption
        {
            set
            {
                groupOptions.Text = groupOptions.CustomizationFormText = value;
            }
        }

        public String GroupPointsCaption
        {
            set
            {
                groupPoints.Text = groupPoints.CustomizationFormText = value;
            }
        }

        public String GroupEventDetailsCaption
        {
            set
            {
                groupEventDetails.Text = groupEventDetails.CustomizationFormText = value;
            }
        }

        public String GroupPreviewCaption
        {
            set
            {
                groupPreview.Text = groupPreview.CustomizationFormText = value;
            }
        }


        public String LabelAttendanceZoneText
        {
            set
            {
                itemAttendanceZone.Text = itemAttendanceZone.CustomizationFormText = value;
            }
        }

        public String LabelMonitorEntryPointsText
        {
            set
            {
                itemMonitorEntryPoints.Text = itemMonitorEntryPoints.CustomizationFormText = value;
            }
        }

        public String LabelMonitorExitPointsText
        {
            set
            {
                itemMonitorExitPoints.Text = itemMonitorExitPoints.CustomizationFormText = value;
            }
        }

        public String LabelDisplayTimeText
        {
            set
            {
                itemDisplayTime.Text = itemDisplayTime.CustomizationFormText = value;
            }
        }

        public String LabelEntryPointsText
        {
            set
            {
                itemEntryPoints.Text = itemEntryPoints.CustomizationFormText = value;
            }
        }

        public String LabelExitPointsText
        {
            set
            {
                itemExitPoints.Text = itemExitPoints.CustomizationFormText = value;
            }
        }

        public String GridAccessPointColumnNameCaption
        {
            set
            {
                // One value sets the Name column caption in both the entry-point and the
                // exit-point grids.
                gridColumnEntryPointsName.Caption = gridColumnExitPointsName.Caption = value;
            }
        }

        public String GridAccessPointColumnDescriptionCaption
        {
            set
            {
                gridColumnEntryPointsDescription.Caption = gridColumnExitPointsDescription.Caption = value;
            }
        }

        public String LabelEventSourcePointText
        {
            set
            {
                itemEventSourcePoint.Text = itemEventSourcePoint.CustomizationFormText = value;
            }
        }

        public String LabelEventTypeText
        {
            set
            {
                itemEventType.Text = itemEventType.CustomizationFormText = value;
            }
        }

        public String LabelEventUserTypeText
        {
            set
            {
                itemEventUserType.Text = itemEventUserType.CustomizationFormText = value;
            }
        }

        public String LabelEventUserNameText
        {
            set
            {
                itemEventUserName.Text = itemEventUserName.CustomizationFormText = value;
            }
        }

        public String GroupCustomFieldsCaption
        {
            set
            {
                groupCustomFields.Text = groupCustomFields.CustomizationFormText = value;
            }
        }

        public String LabelEventUserGroupText
        {
            set
            {
                // The only caption setter that moves to the UI thread itself; the others assume
                // they are called there.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        itemEventUserGroup.Text = itemEventUserGroup.CustomizationFormText = value;
                    }));
                    return;
                }
                itemEventUserGroup.Text = itemEventUserGroup.CustomizationFormText = value;
            }
        }

        public String LabelPreviewItemsText
        {
            set
            {
                itemPreviewItems.Text = itemPreviewItems.CustomizationFormText = value;
            }
        }

        public String LabelCctvDeviceChannelsText
        {
            set
            {
                itemCctvDeviceChannels.Text = itemCctvDeviceChannels.CustomizationFormText = value;
            }
        }

        public String ImageItemText
        {
            set
            {
                // Read only by FillPreviewItems. Setting it afterwards does not rename an entry
                // already added.
                _imageItemText = value;
            }
        }

        public String CctvDeviceChannelText
        {
            set
            {
                _cctvDeviceChannelText = value;
            }
        }

        public String ButtonMainStreamCaption
        {
            set
            {
                btnMainStream.Text = value;
            }
        }

        public String ButtonExtraStreamCaption
        {
            set
            {
                btnExtraStream.Text = value;
            }
        }
        #endregion
        #region LocalizableQuestions
        public String AttendanceZoneNullText
        {
            set { lueAttendanceZone.Properties.NullText = value; }
        }

        public String DisplayTimeNullText {
            get
            {
                // The only localizable text here with a getter, returning the lookup's current
                // NullText.
                return lueDisplayTimes.Properties.NullText;
            }

            set { lueDisplayTimes.Properties.NullText = value; }
        }

        public String PreviewItemNullText
        {
            set { cmbPreviewItems.Properties.NullText = value; }
        }

        public String CctvDeviceChannelNullText
        {
            set { lueCctvDeviceChannels.Properties.NullText = value; }
        }

        public String NoneImageText
        {
            set { pictureEditUser.Properties.NullText = value; }
        }

        public String UserInfoNullText
        {
            set
            {
                // One text serves all three user fields. DoFillEventDetails also writes it into
                // the user-type field when the entry has no user type.
                txtEventUserName.Properties.NullText = txtEventUserGroup.Properties.NullText = txtEventUserType.Properties.NullText =  value;
            }
        }

        public String ButtonRemoteAuthorizationGrantText
        {
            set { btnGrantRemoteAuthorization.Text = value; }
        }

        public String ButtonRemoteAuthorizationDenyText
        {
            set { btnDenyRemoteAuthorization.Text = value; }
        }

        public String CustomFieldsComboBoxButtonClearText
        {
            set { customFieldsControl.ClearButtonText = value; }
        }

        public String CustomFieldsNotDefinedText
        {
            set { customFieldsControl.CustomFieldsNotDefinedText = value; }
        }

        #endregion
        #endregion

        private void LblCountdownTextChanged(object sender, EventArgs e)
        {
            // Text that is not a number is ignored and keeps the previous colour. The designer
            // starts the label at 15 with a transparent fore colour, so the first numeric change
            // sets the first visible colour.
            if(int.TryParse(lblCountdown.Text, out int leftTime))
            {
                // Five seconds or fewer switches to the Danger colour; any larger number uses
                // Success.
                if(leftTime <= 5)
                {
                    SafeInvoke(() =>
                    {
                        lblCountdown.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
                    });
                }
                else
                {
                    SafeInvoke(() =>
                    {
                        lblCountdown.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
                    });
                }
            }
        }

        private void SafeInvoke(Action action)
        {
            // Runs the action synchronously either way: through Invoke from other threads, or
            // directly when already on the UI thread, as it is when TextChanged follows
            // SetRemoteAuthorizationCountdown.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
