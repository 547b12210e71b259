/*
 * Implements the entry monitor screen. It shows attendance zones, entry and exit point grids, and
 * the details of the latest event, including the person's picture and custom fields. A preview
 * panel shows either that picture or a CCTV channel stream. User actions on the controls become
 * calls on EventsHandler, the IEntryMonitorViewEvents presenter, which sends data back through the
 * Fill, Set and Notify methods. Many of those methods can arrive from worker threads, so they
 * check InvokeRequired and marshal onto the UI thread. Localized texts arrive through write-only
 * properties and must be set before the methods that read them, such as FillPreviewItems and
 * FactorStatusSelectFormModal.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public partial class EntryMonitorView : View, IEntryMonitorView
	{
		/// <summary>
		/// Values compared against EventLogEntryViewInfo.UserType in DoFillEventDetails to pick a
		/// placeholder picture when the event carries no user image.
		/// </summary>
		private const int UserObjectType = 1027;
		private const int AssetObjectType = 1028;
		private const int VisitorObjectType = 1029;

		/// <summary>
		/// Captions for the two preview choices. FillPreviewItems adds them in this order, so index
		/// 0 is the image item and index 1 the CCTV channel item; ShouldDisplayImage and
		/// CmbPreviewItemsSelectedIndexChanged rely on that order.
		/// </summary>
		string _imageItemText, _cctvDeviceChannelText;
		/// <summary>
		/// One-shot flag that makes LueDisplayTimesEditValueChanged skip the first edit value
		/// change, the one caused by FillDisplayTimes selecting its first entry.
		/// </summary>
		private bool _isFirstTimeDisplayTimeEditValueSet = true;

		public EntryMonitorView()
		{
			InitializeComponent();

			// Starts in the pause state, with the same image and border colour that
			// SetButtonPausePlayPauseImage uses.
			btnPausePlay.SetSvgImage("pause");
			btnPausePlay.Appearance.BorderColor = Color.FromArgb(246, 119, 128);

			btnFactorChangeStatus.SetSvgImage("disable_authentication_factor");

			txtEventUserType.Text = "";
			txtEventUserName.Text = "";
			txtEventUserGroup.Text = "";
			// Replaces the designer placeholder text; the real message arrives later through
			// LabelPauseMessageText.
			lblPauseMessage.Text = "";
		}

		public override bool DoFullLoadBeforeFillData => true;

		#region Commands

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			_ = command.CommandCode;
		}

		#endregion

		#region IEntryMonitorView Members

		/// <summary>
		/// Narrows the base class handler to the entry monitor presenter interface; every On...
		/// method below forwards through it.
		/// </summary>
		public IEntryMonitorViewEvents EventsHandler { get => (IEntryMonitorViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

		public void FillAttendanceZones(IList<AttendanceZone> attendanceZones)
		{
			lueAttendanceZone.Properties.DataSource = attendanceZones;
		}

		/// <summary>
		/// A new zone id changes the lookup's value and raises EditValueChanged, so the presenter
		/// is told through OnAttendanceZoneChanged.
		/// </summary>
		public void SetAttendanceZone(int id)
		{
			lueAttendanceZone.EditValue = id;
		}

		public bool ShouldMonitorEntryPoints => chkMonitorEntryPoints.Checked;

		public bool ShouldMonitorExitPoints => chkMonitorExitPoints.Checked;

		/// <summary>
		/// The grids only display rows; their columns are read-only and cannot take focus.
		/// </summary>
		public void FillEntryPoints(IList<AccessPoint> entryPoints)
		{
			gridControlEntryPoints.DataSource = entryPoints;
		}

		public void FillExitPoints(IList<AccessPoint> exitPoints)
		{
			gridControlExitPoints.DataSource = exitPoints;
		}

		/// <summary>
		/// May be called from a worker thread; the update is then marshalled onto the UI thread
		/// with a blocking Invoke before any control is touched.
		/// </summary>
		public void FillEventDetails(EventLogEntryViewInfo eventLogEntryViewInfo)
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => DoFillEventDetails(eventLogEntryViewInfo)));
				return;
			}

			DoFillEventDetails(eventLogEntryViewInfo);
		}

		private void DoFillEventDetails(EventLogEntryViewInfo eventLogEntryViewInfo)
		{
			// An event is now on screen, so the factor status button becomes usable; DoCleanView
			// disables it again.
			btnFactorChangeStatus.Enabled = true;
			txtEventSourcePoint.Text = eventLogEntryViewInfo.SourceDisplayName;
			txtEventType.Text = eventLogEntryViewInfo.EventDisplayName;
			// With no user type, the editor shows the NullText assigned through UserInfoNullText.
			txtEventUserType.Text = eventLogEntryViewInfo.UserType.HasValue
				? SystemObjectNames.GetSystemObjectName(eventLogEntryViewInfo.UserType.Value)
				: txtEventUserType.Properties.NullText;
			txtEventUserName.Text = eventLogEntryViewInfo.UserName;
			txtEventUserGroup.Text = eventLogEntryViewInfo.UserGroupName;

			// When the event has no usable image, a grey placeholder is chosen from the user type,
			// then clipped and scaled to 0.9 of the box. A real image is stretched over the 101 by
			// 101 picture edit.
			var userImage = ImageHelper.FromByteArray(eventLogEntryViewInfo.UserImage);
			if (userImage == null)
			{
				if (!eventLogEntryViewInfo.UserType.HasValue)
				{
					pictureEditUser.SetSvgImage("person_grey");
				}
				else
				{
					if (eventLogEntryViewInfo.UserType.Value == UserObjectType)
					{
						pictureEditUser.SetSvgImage("person_grey");
					}

					if (eventLogEntryViewInfo.UserType.Value == VisitorObjectType)
					{
						pictureEditUser.SetSvgImage("visitor_grey");
					}

					if (eventLogEntryViewInfo.UserType.Value == AssetObjectType)
					{
						pictureEditUser.SetSvgImage("asset_grey");
					}

					pictureEditUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
					pictureEditUser.SvgImageSizeScaleFactor = 0.9;
				}
			}
			else
			{
				pictureEditUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
				pictureEditUser.Image = userImage;
			}

			// Old custom field values are always cleared first, so an event with null
			// CustomFieldValues shows none instead of the previous event's values.
			customFieldsControl.Clear();
			if (eventLogEntryViewInfo.CustomFieldValues != null)
			{
				customFieldsControl.Fill(eventLogEntryViewInfo.CustomFieldValues.ToList());
			}
		}

		public void FillDeviceChannels(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels)
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => DoFillDeviceChannels(cctvDeviceChannels)));
				return;
			}

			DoFillDeviceChannels(cctvDeviceChannels);
		}

		private void DoFillDeviceChannels(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels)
		{
			lueCctvDeviceChannels.Properties.DataSource = cctvDeviceChannels;
			// An empty list also clears the selection. The EditValueChanged this raises does not
			// reach OnDeviceChannelChosen, because the handler only reacts to a channel object.
			if (cctvDeviceChannels.Count == 0)
			{
				lueCctvDeviceChannels.EditValue = null;
			}
		}

		public void FillDisplayTimes(IList<ParameterValue> seconds)
		{
			lueDisplayTimes.Properties.DataSource = seconds;
			// Selecting the first value raises EditValueChanged, which the first-time flag
			// absorbs, so this fill does not reach OnDisplayTimeChange.
			lueDisplayTimes.EditValue = seconds.FirstOrDefault().Value;
		}

		public void FillPreviewItems()
		{
			// Needs ImageItemText and CctvDeviceChannelText set beforehand. Selecting index 1
			// raises SelectedIndexChanged, which shows the CCTV group and picks the first channel
			// if the list has any.
			cmbPreviewItems.Properties.Items.Add(_imageItemText);
			cmbPreviewItems.Properties.Items.Add(_cctvDeviceChannelText);
			cmbPreviewItems.SelectedIndex = 1;
		}

		public void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions)
		{
			// With no definitions the control is neither built nor switched to read-only.
			if (!customFieldDefinitions.Any())
			{
				return;
			}

			customFieldsControl.Build(customFieldDefinitions);
			// The fields only display the values of incoming events, so they are locked after
			// being built.
			customFieldsControl.SetControlsToReadOnlyMode();
		}

		/// <summary>
		/// Converts the bytes to an image and shows it in the preview panel in place of video; when
		/// marshalled, the conversion runs on the UI thread.
		/// </summary>
		public void SetImageOnPreviewPanel(byte[] userImage)
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => cctvChannelPreview.DisplayImage(ImageHelper.FromByteArray(userImage))));
				return;
			}

			cctvChannelPreview.DisplayImage(ImageHelper.FromByteArray(userImage));
		}

		public void SetNoVideoImage()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => cctvChannelPreview.SetBackgroudNoVideoImage()));
				return;
			}

			cctvChannelPreview.SetBackgroudNoVideoImage();
		}

		/// <summary>
		/// Index 0 is the image item that FillPreviewItems adds first; any other index, including
		/// -1 for no selection, counts as the CCTV choice.
		/// </summary>
		public bool ShouldDisplayImage()
		{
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
			// The stream toggle buttons appear only while a preview runs; the designer starts them
			// hidden, and PrepareViewForStopPreviewSuccess hides them again.
			itemMainStream.ContentVisible = true;
			itemExtraStream.ContentVisible = true;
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
			cctvChannelPreview.Refresh();

			itemMainStream.ContentVisible = false;
			itemExtraStream.ContentVisible = false;
		}

		public void CleanView()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(DoCleanView));
				return;
			}

			DoCleanView();
		}

		public void ShowRemoteAuthorizationButtons()
		{
			// SafeInvoke runs the change on the UI thread, whether the call comes from that thread
			// or from a worker.
			SafeInvoke(() => ShowRemoteAuthorizationButtons(true));
		}

		public void HideRemoteAuthorizationButtons()
		{
			SafeInvoke(() => ShowRemoteAuthorizationButtons(false));
		}

		private void ShowRemoteAuthorizationButtons(bool show)
		{
			// Groups the three visibility changes into one layout pass. The countdown label is
			// shown and hidden together with the grant and deny buttons.
			layoutControl1.BeginUpdate();

			itemGrantRemoteAuthorization.Visibility = show
				? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
				: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			itemDenyRemoteAuthorization.Visibility = show
				? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
				: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			itemCountdownLabel.Visibility = show
					? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
					: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			layoutControl1.EndUpdate();
		}

		/// <summary>
		/// Changing the text raises LblCountdownTextChanged, which recolours the label by the time
		/// left.
		/// </summary>
		public void SetRemoteAuthorizationCountdown(int leftTime)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(() => lblCountdown.Text = leftTime.ToString()));
				return;
			}

			lblCountdown.Text = leftTime.ToString();
		}

		public bool FactorStatusSelectFormModal(IList<ListItem> authenticationFactorsDisableTypeItems, byte disableState, string displayText)
		{
			// The dialog texts come from the FactorStatusSelectForm... properties, so those must
			// be assigned before this is called.
			var factorStatusSelectForm = new FactorStatusSelectForm(authenticationFactorsDisableTypeItems, disableState, displayText)
			{
				FormCaption = FactorStatusSelectFormCaption,
				LabelDisplayText = FactorStatusSelectFormLabelDisplayText,
				LabelFactorDisableType = FactorStatusSelectFormLabelFactorDisableType,
				ButtonOkText = FactorStatusSelectFormButtonOkText,
				ButtonCancelText = FactorStatusSelectFormButtonCancelText,
			};

			var dlgResult = factorStatusSelectForm.ShowDialog();
			// On any result other than OK, false is returned and LastSelectedFactorDisableType
			// keeps its previous value.
			if (dlgResult != DialogResult.OK)
			{
				return false;
			}

			LastSelectedFactorDisableType = factorStatusSelectForm.SelectedFactorDisableType;
			return true;
		}

		/// <summary>
		/// Holds the choice made in the last confirmed FactorStatusSelectFormModal dialog.
		/// </summary>
		public byte LastSelectedFactorDisableType { get; private set; }

		public void SetButtonPausePlayPlayImage()
		{
			// Switches to the play image with its own border colour; SetButtonPausePlayPauseImage
			// restores the pause look.
			btnPausePlay.SetSvgImage("play");
			btnPausePlay.Appearance.BorderColor = Color.FromArgb(161, 221, 170);
		}

		public void SetButtonPausePlayPauseImage()
		{
			btnPausePlay.SetSvgImage("pause");
			btnPausePlay.Appearance.BorderColor = Color.FromArgb(246, 119, 128);
		}

		/// <summary>
		/// A null or empty list clears the selected preset. Both branches do the same work; the
		/// first one runs it on the UI thread through Invoke.
		/// </summary>
		public void FillDeviceChannelsPresets(List<CctvDeviceChannelPreset> presetsToFill)
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() =>
				{
					lueCctvDeviceChanelPresets.Properties.DataSource = presetsToFill;
					if (presetsToFill == null || presetsToFill.Count == 0)
					{
						lueCctvDeviceChanelPresets.EditValue = null;
					}
				}));
				return;
			}

			lueCctvDeviceChanelPresets.Properties.DataSource = presetsToFill;
			if (presetsToFill == null || presetsToFill.Count == 0)
			{
				lueCctvDeviceChanelPresets.EditValue = null;
			}
		}

		public void HidePreviewItemChannelCctv()
		{
			// Assumes FillPreviewItems has run, so index 1 exists. Switching to index 0 first
			// raises SelectedIndexChanged, which hides the channel group and shows the user image;
			// then the CCTV item is removed and only the image choice remains.
			var itemCctv = cmbPreviewItems.Properties.Items[1];
			cmbPreviewItems.SelectedIndex = 0;
			cmbPreviewItems.Properties.Items.BeginUpdate();
			cmbPreviewItems.Properties.Items.Remove(itemCctv);
			cmbPreviewItems.Properties.Items.EndUpdate();
		}

		/// <summary>
		/// Resets the event details and the CCTV lists. Setting the channel and preset values to
		/// null raises EditValueChanged, but those handlers react only to real channel or preset
		/// objects.
		/// </summary>
		private void DoCleanView()
		{
			txtEventSourcePoint.Text = "";
			txtEventType.Text = "";
			txtEventUserType.Text = "";
			txtEventUserName.Text = "";
			txtEventUserGroup.Text = "";
			pictureEditUser.Image = null;

			customFieldsControl.Clear();

			lueCctvDeviceChannels.EditValue = null;
			lueCctvDeviceChannels.Properties.DataSource = null;
			lueCctvDeviceChanelPresets.EditValue = null;
			lueCctvDeviceChanelPresets.Properties.DataSource = null;

			btnFactorChangeStatus.Enabled = false;
		}

		/// <summary>
		/// Read from the lookup's ID value member.
		/// </summary>
		public int? SelectedAttendanceZoneId => ConversionHelper.AsNullableIntValue(lueAttendanceZone.EditValue);

		public CctvDeviceChannelViewInfo SelectedChannel
		{
			get
			{
				// Each read writes the current state of the stream toggle into the returned
				// object, so UseMainStream always matches btnMainStream at the time of the call.
				var channelViewInfo = lueCctvDeviceChannels.EditValue as CctvDeviceChannelViewInfo;
				if (channelViewInfo == null) return null;
				channelViewInfo.UseMainStream = IsMainStreamSelected();

				return channelViewInfo;
			}
			set
			{
				// Setting goes through SetSelectedChannel, which does not raise
				// OnDeviceChannelChosen; callers must notify the presenter themselves when needed.
				if (InvokeRequired)
				{
					Invoke(new MethodInvoker(() => SetSelectedChannel(value)));
					return;
				}

				SetSelectedChannel(value);
			}
		}

		public CctvDeviceChannelPreset SelectedPreset
		{
			get
			{
				var channelPreset = lueCctvDeviceChanelPresets.EditValue as CctvDeviceChannelPreset;
				if (channelPreset == null) return null;

				return channelPreset;
			}
			set
			{
				if (InvokeRequired)
				{
					Invoke(new MethodInvoker(() => SetSelectedPreset(value)));
					return;
				}

				SetSelectedPreset(value);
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
				// The handler is detached so that a selection made in code does not loop back to
				// the presenter; finally reattaches it even if the assignment throws.
				lueCctvDeviceChannels.EditValueChanged -= LueCctvDeviceChannelsEditValueChanged;
				lueCctvDeviceChannels.EditValue = channelViewInfo;
			}
			finally
			{
				lueCctvDeviceChannels.EditValueChanged += LueCctvDeviceChannelsEditValueChanged;
			}
		}

		private void SetSelectedPreset(CctvDeviceChannelPreset channelPreset)
		{
			try
			{
				// Same detach and reattach pattern as SetSelectedChannel, applied to the preset
				// lookup.
				lueCctvDeviceChanelPresets.EditValueChanged -= LueCctvDeviceChannelPresetEditValueChanged;
				lueCctvDeviceChanelPresets.EditValue = channelPreset;
			}
			finally
			{
				lueCctvDeviceChanelPresets.EditValueChanged += LueCctvDeviceChannelPresetEditValueChanged;
			}
		}

		public IntPtr PreviewControlHandle
		{
			get
			{
				// Off the UI thread, the handle is fetched on the UI thread through Invoke and
				// unboxed from the returned object.
				if (InvokeRequired)
				{
					return (IntPtr)Invoke(new Func<IntPtr>(() => cctvChannelPreview.Handle));
				}

				return cctvChannelPreview.Handle;
			}
		}

		public int DisplayTime => ConversionHelper.ToIntValue(lueDisplayTimes.EditValue, 0);

		public int PreviewControlHeight => cctvChannelPreview.Height;

		public int PreviewControlWidth => cctvChannelPreview.Width;

		public void ReloadPreview()
		{
			// Restarts only when the CCTV item is chosen and a channel is selected. The 500 ms
			// wait runs on a pool thread. The stop and start requests are then marshalled back to
			// the UI thread in that order, so the old stream stops before the channel is chosen
			// again.
			if (!ShouldDisplayImage() && SelectedChannel != null)
			{
				Task.Factory.StartNew(() =>
				{
					Thread.Sleep(500);
					Invoke(new MethodInvoker(() =>
					{
						OnForceStopPreviewForReloading();
						OnDeviceChannelChosen();
					}));
				});
			}
		}

		public void EnableButtonFactorChangeStatus(bool enabled)
		{
			btnFactorChangeStatus.Enabled = enabled;
		}

		#endregion

		#region Local Events

		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		public void OnAttendanceZoneChanged()
		{
			EventsHandler?.OnAttendanceZoneChanged();
		}

		public void OnDeviceChannelChosen()
		{
			EventsHandler?.OnDeviceChannelChosen();
		}

		public void OnDeviceChannelPresetChosen()
		{
			EventsHandler?.OnDeviceChannelPresetChosen();
		}

		public void OnShowUserImage()
		{
			EventsHandler?.OnShowUserImage();
		}

		public void OnMonitorEntryPointsChange()
		{
			EventsHandler?.OnMonitorEntryPointsChange();
		}

		public void OnMonitorExitPointsChange()
		{
			EventsHandler?.OnMonitorExitPointsChange();
		}

		public void OnDisplayTimeChange()
		{
			EventsHandler?.OnDisplayTimeChange();
		}

		public void OnForceStopPreviewForReloading()
		{
			EventsHandler?.OnForceStopPreviewForReloading();
		}

		public void OnRemoteAuthorizationGrantCommand()
		{
			EventsHandler?.OnRemoteAuthorizationGrantCommand();
		}

		public void OnRemoteAuthorizationDenyCommand()
		{
			EventsHandler?.OnRemoteAuthorizationDenyCommand();
		}

		public async Task OnFactorChangeStatusCommand()
		{
			// Awaited by BtnDisableEnableFactorClick, so the presenter's asynchronous work does
			// not block the UI thread.
			await EventsHandler.OnFactorChangeStatusCommand();
		}

		public void OnPausePlayCommand()
		{
			EventsHandler?.OnPausePlayCommand();
		}

		#endregion

		#region IEntryMonitorViewLocalizableElements Members

#region GroupsCaptions

		public string GroupAttendanceZoneCaption
		{
			// Each caption and label setter writes both the visible text and the customization
			// form text, so the two stay the same.
			set => groupAttendanceZone.Text = groupAttendanceZone.CustomizationFormText = value;
		}

		public string GroupOptionsCaption
		{
			set => groupOptions.Text = groupOptions.CustomizationFormText = value;
		}

		public string GroupPointsCaption
		{
			set => groupPoints.Text = groupPoints.CustomizationFormText = value;
		}

		public string GroupEventDetailsCaption
		{
			set => groupEventDetails.Text = groupEventDetails.CustomizationFormText = value;
		}

		public string GroupPreviewCaption
		{
			set => groupPreview.Text = groupPreview.CustomizationFormText = value;
		}

		#endregion

		#region Labels

		public string LabelAttendanceZoneText
		{
			set => itemAttendanceZone.Text = itemAttendanceZone.CustomizationFormText = value;
		}

		public string LabelMonitorEntryPointsText
		{
			set => itemMonitorEntryPoints.Text = itemMonitorEntryPoints.CustomizationFormText = value;
		}

		public string LabelMonitorExitPointsText
		{
			set => itemMonitorExitPoints.Text = itemMonitorExitPoints.CustomizationFormText = value;
		}

		public string LabelDisplayTimeText
		{
			set => itemDisplayTime.Text = itemDisplayTime.CustomizationFormText = value;
		}

		public string LabelEntryPointsText
		{
			set => itemEntryPoints.Text = itemEntryPoints.CustomizationFormText = value;
		}

		public string LabelExitPointsText
		{
			set => itemExitPoints.Text = itemExitPoints.CustomizationFormText = value;
		}

		public string GridAccessPointColumnNameCaption
		{
			// One caption serves both grids, so the entry and exit columns always carry the same
			// labels.
			set => gridColumnEntryPointsName.Caption = gridColumnExitPointsName.Caption = value;
		}

		public string GridAccessPointColumnDescriptionCaption
		{
			set => gridColumnEntryPointsDescription.Caption = gridColumnExitPointsDescription.Caption = value;
		}

		public string LabelEventSourcePointText
		{
			set => itemEventSourcePoint.Text = itemEventSourcePoint.CustomizationFormText = value;
		}

		public string LabelEventTypeText
		{
			set => itemEventType.Text = itemEventType.CustomizationFormText = value;
		}

		public string LabelEventUserTypeText
		{
			set => itemEventUserType.Text = itemEventUserType.CustomizationFormText = value;
		}

		public string LabelEventUserNameText
		{
			set => itemEventUserName.Text = itemEventUserName.CustomizationFormText = value;
		}

		public string GroupCustomFieldsCaption
		{
			set => groupCustomFields.Text = groupCustomFields.CustomizationFormText = value;
		}

		public string LabelEventUserGroupText
		{
			set
			{
				// Unlike the other label setters, this one marshals onto the UI thread, so it may
				// be set from a worker thread.
				if (InvokeRequired)
				{
					Invoke(new MethodInvoker(() => itemEventUserGroup.Text = itemEventUserGroup.CustomizationFormText = value));
					return;
				}

				itemEventUserGroup.Text = itemEventUserGroup.CustomizationFormText = value;
			}
		}

		public string LabelPreviewItemsText
		{
			set => itemPreviewItems.Text = itemPreviewItems.CustomizationFormText = value;
		}

		public string LabelCctvDeviceChannelsText
		{
			set => itemCctvDeviceChannels.Text = itemCctvDeviceChannels.CustomizationFormText = value;
		}

		public string LabelCctvDeviceChannelPresetText
		{
			set => itemDeviceChannelPresets.Text = itemDeviceChannelPresets.CustomizationFormText = value;
		}

		public string ImageItemText
		{
			// Only stored here. FillPreviewItems reads both texts when it adds the preview
			// choices, so setting them later does not change the combo box.
			set => _imageItemText = value;
		}

		public string CctvDeviceChannelText
		{
			set => _cctvDeviceChannelText = value;
		}

		public string ButtonMainStreamCaption
		{
			set => btnMainStream.Text = value;
		}

		public string ButtonExtraStreamCaption
		{
			set => btnExtraStream.Text = value;
		}

		public string ButtonFactorChangeStatusText
		{
			set => btnFactorChangeStatus.Text = value;
		}

		public string ButtonPausePlayText
		{
			set => btnPausePlay.Text = value;
		}

		public string LabelPauseMessageText
		{
			set => lblPauseMessage.Text = value;
		}

#endregion

#region NullText

		public string AttendanceZoneNullText
		{
			set => lueAttendanceZone.Properties.NullText = value;
		}

		public string DisplayTimeNullText
		{
			get => lueDisplayTimes.Properties.NullText;
			set => lueDisplayTimes.Properties.NullText = value;
		}

		public string PreviewItemNullText
		{
			set => cmbPreviewItems.Properties.NullText = value;
		}

		public string CctvDeviceChannelNullText
		{
			set => lueCctvDeviceChannels.Properties.NullText = value;
		}

		public string CctvDeviceChannelPresetNullText
		{
			set => lueCctvDeviceChanelPresets.Properties.NullText = value;
		}

		public string NoneImageText
		{
			set => pictureEditUser.Properties.NullText = value;
		}

		public string UserInfoNullText
		{
			// One text covers the user type, name and group editors; DoFillEventDetails reuses the
			// user type NullText when an event has no type.
			set => txtEventUserType.Properties.NullText = txtEventUserName.Properties.NullText = txtEventUserGroup.Properties.NullText = value;
		}

		public string ButtonRemoteAuthorizationGrantText
		{
			set => btnGrantRemoteAuthorization.Text = value;
		}

		public string ButtonRemoteAuthorizationDenyText
		{
			set => btnDenyRemoteAuthorization.Text = value;
		}

#endregion

#region CustomFieldsControl

		public string CustomFieldsComboBoxButtonClearText
		{
			set => customFieldsControl.ClearButtonText = value;
		}

		public string CustomFieldsNotDefinedText
		{
			set => customFieldsControl.CustomFieldsNotDefinedText = value;
		}

#endregion

#region FactorStatusSelectForm

		/// <summary>
		/// Plain storage that FactorStatusSelectFormModal reads when it builds the dialog.
		/// </summary>
		public string FactorStatusSelectFormCaption { get; set; }
		public string FactorStatusSelectFormLabelDisplayText { get; set; }
		public string FactorStatusSelectFormLabelFactorDisableType { get; set; }
		public string FactorStatusSelectFormButtonOkText { get; set; }
		public string FactorStatusSelectFormButtonCancelText { get; set; }

#endregion

#endregion events

#region UI Events

		private void LueAttendanceZoneEditValueChanged(object sender, EventArgs e)
		{
			OnAttendanceZoneChanged();
		}

		private void LueCctvDeviceChannelsEditValueChanged(object sender, EventArgs e)
		{
			// Ignores null values, such as those set by DoCleanView or by DoFillDeviceChannels
			// with an empty list.
			if (lueCctvDeviceChannels.EditValue is CctvDeviceChannelViewInfo)
			{
				OnDeviceChannelChosen();
			}
		}

		private void LueCctvDeviceChannelPresetEditValueChanged(object sender, EventArgs e)
		{
			if (lueCctvDeviceChanelPresets.EditValue is CctvDeviceChannelPreset)
			{
				OnDeviceChannelPresetChosen();
			}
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
			//Este flag se utiliza para evitar que el DevExpress dispare el evento LueDisplayTimesEditValueChanged cuando se llena la tabla
			if (_isFirstTimeDisplayTimeEditValueSet)
			{
				// The flag is cleared on the first change, so every later change reaches
				// OnDisplayTimeChange, including one from a second FillDisplayTimes call.
				_isFirstTimeDisplayTimeEditValueSet = false;
				return;
			}

			OnDisplayTimeChange();
		}

		private void BtnMainStreamCheckedChanged(object sender, EventArgs e)
		{
			// The designer gives both stream buttons GroupIndex 2, so only one is checked at a
			// time. The choice is written into the selected channel and the preview is started
			// again.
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
			// Index 0 is the image choice: the channel lookups are hidden and the presenter is
			// asked to show the user image.
			if (cmbPreviewItems.SelectedIndex == 0)
			{
				groupCctvDeviceChannel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				OnShowUserImage();
				return;
			}

			groupCctvDeviceChannel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			if (SelectedChannel != null)
			{
				OnDeviceChannelChosen();
				return;
			}

			//Set the first channel.
			var listChannels = lueCctvDeviceChannels.Properties.DataSource as IList<CctvDeviceChannelViewInfo>;
			// No channel has been chosen yet, so the first one is picked. The SelectedChannel
			// setter suppresses the lookup event, which is why the presenter is notified
			// explicitly here.
			if (listChannels != null && listChannels.Any())
			{
				SelectedChannel = listChannels.FirstOrDefault();
				OnDeviceChannelChosen();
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

		private async void BtnDisableEnableFactorClick(object sender, EventArgs e)
		{
			// An event handler must return void, so this is async void; the await lets the click
			// return while the command runs.
			await OnFactorChangeStatusCommand();
		}

		private void BtnPausePlayClick(object sender, EventArgs e)
		{
			OnPausePlayCommand();
		}

		private void LblCountdownTextChanged(object sender, EventArgs e)
		{
			// Text that is not a number is ignored, and the label keeps its current colour.
			if (!int.TryParse(lblCountdown.Text, out var leftTime))
			{
				return;
			}

			// For example, 6 seconds left gives the success colour; 5 or fewer gives the danger
			// colour.
			if (leftTime <= 5)
			{
				SafeInvoke(() => lblCountdown.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger);
				return;
			}

			SafeInvoke(() => lblCountdown.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success);
		}

		private void SafeInvoke(Action action)
		{
			// Runs the action synchronously on the UI thread: directly when already on it,
			// otherwise through a blocking Invoke.
			if (InvokeRequired)
			{
				Invoke(action);
				return;
			}

			action();
		}

#endregion ui events
	}
}
