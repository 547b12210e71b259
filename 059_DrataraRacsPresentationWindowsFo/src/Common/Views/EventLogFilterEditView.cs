/*
 * Provides an edit form for an event-log filter by hosting one EventLogFilterDefiningControl
 * inside a DevExpress layout control. Almost every interface member passes straight through to
 * that hosted control. The Fill methods hand it lists, and the write-only string setters hand it
 * captions. The read-only properties return its current selections on every read. Size changes go
 * up the control tree: when a layout group expands or collapses, ParentForm's height is adjusted
 * using EventLogFilterGroupHeightCalculator, and two Customize calls grow Parent by a height the
 * hosted control reports back. The test command is relayed to the typed events handler.
 */
using System.Collections.Generic;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	/// <summary>
	/// The class implements its own events interface as well as the view interface, so
	/// OnTestCommand is both exposed by the view and relayed onward by it.
	/// </summary>
	public class EventLogFilterEditView : EditView, IEventLogFilterEditView, IEventLogFilterEditViewEvents
	{
		/// <summary>
		/// This is the designer container created in InitializeComponent; Dispose(bool) disposes it
		/// only on the disposing path.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private LayoutControl layoutControl2;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem1;

		/// <summary>
		/// This hosted control holds all filter state and UI; this view keeps no filter data of its
		/// own.
		/// </summary>
		protected EventLogFilterDefiningControl filterDefiningControl;

		public EventLogFilterEditView()
		{
			InitializeComponent();
			// This call must follow InitializeComponent, because the field is only assigned there;
			// calling it earlier would dereference null.
			filterDefiningControl.ChangePopupsSize();
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();
			// The hosted control's own LayoutControl is passed rather than layoutControl2, so the
			// group states inside the filter control are the ones matched against the view.
			MatchViewToLayoutControlGroupsStates(filterDefiningControl.LayoutControl);
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Only the command whose code casts to 1 is ignored, and its state is never forwarded
			// to the base. For example, code 1 leaves the command untouched, while code 2 reaches
			// base.SetCommandState.
			if ((int)command.CommandCode != 1)
			{
				base.SetCommandState(command, commandState);
			}
		}

		/// <summary>
		/// This override is deliberately empty, so the base implementation never runs and the
		/// filter controls keep their contents when a clear is requested.
		/// </summary>
		public override void ClearControls()
		{
		}

		/// <summary>
		/// Expanding a group adds the calculator's height for that group to the parent form.
		/// Without a parent form nothing changes.
		/// </summary>
		protected override void IncreaseParentHeight(LayoutGroup group)
		{
			if (base.ParentForm != null)
			{
				int num = EventLogFilterGroupHeightCalculator.Calculate(group);
				base.ParentForm.Height += num;
			}
		}

		/// <summary>
		/// This mirrors IncreaseParentHeight with the same calculator. If the calculator returns
		/// the same value both times, expanding and then collapsing a group restores the original
		/// height.
		/// </summary>
		protected override void DecreaseParentHeight(LayoutGroup group)
		{
			if (base.ParentForm != null)
			{
				int num = EventLogFilterGroupHeightCalculator.Calculate(group);
				base.ParentForm.Height -= num;
			}
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only the name text box is handed to ShowErrors, so validation errors are tied to
			// that single control.
			ShowErrors(validationResult, new System.Windows.Forms.Control[1] { filterDefiningControl.TxtName });
		}

		/// <summary>
		/// This property hides the base property with a typed version. The getter casts whatever
		/// the base stores, and the setter stores the typed handler back into the base.
		/// </summary>
		public new IEventLogFilterEditViewEvents EventsHandler
		{
			get
			{
				return (IEventLogFilterEditViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		public void PrepareControls(bool isSystemFilter)
		{
			// When the flag is false nothing is done, so no preparation is ever undone by this
			// method.
			if (isSystemFilter)
			{
				filterDefiningControl.PrepareControlsForSystemFilter();
			}
		}

		public void CustomizeForScopePartition()
		{
			// The hosted control reports through the out parameter how much height its
			// customization needs. That amount is added to Parent, not to ParentForm as the group
			// handlers do.
			filterDefiningControl.CustomizeForScopePartition(out var height);
			base.Parent.Height += height;
		}

		public void CustomizeIfThereIsExistingOrDeletedVirtualControllerInSystem()
		{
			filterDefiningControl.CustomizeIfThereIsExistingOrDeletedVirtualControllerInSystem(out var height);
			base.Parent.Height += height;
		}

		public void CustomizeIfThereIsExistingOrDeletedFireProtectionSystemInputInSystem()
		{
			// Unlike the two Customize methods above, this call and the alarm-input one below
			// return no height, so the parent is not resized.
			filterDefiningControl.CustomizeIfThereIsExistingOrDeletedFireProtectionSystemInputInSystem();
		}

		public void CustomizeIfThereIsExistingOrDeletedAlarmSystemInputInSystem()
		{
			filterDefiningControl.CustomizeIfThereIsExistingOrDeletedAlarmSystemInputInSystem();
		}

		public void FillNotifyLevels(IList<ListItem> notifyLevels)
		{
			filterDefiningControl.FillNotifyLevels(notifyLevels);
		}

		public void FinishSettingViewAfterFilling()
		{
			filterDefiningControl.FinishSettingViewAfterFilling();
		}

		public void SaveFilterBeforeFilling(EventLogFilter filter)
		{
			filterDefiningControl.SaveFilterBeforeFilling(filter);
		}

		public void FillName()
		{
			filterDefiningControl.FillName();
		}

		public void FillDetails()
		{
			filterDefiningControl.FillDetails();
		}

		public void FillEvents(IList<Event> events)
		{
			filterDefiningControl.FillEvents(events);
		}

		public void FillActionStatuses(IList<ListItem> actionStatuses)
		{
			filterDefiningControl.FillActionStatuses(actionStatuses);
		}

		public void FillCategories(IList<EventLogEntryCategory> categories)
		{
			filterDefiningControl.FillCategories(categories);
		}

		public void FillTimeRangeTypes(IList<ListItem> timeRangeTypes)
		{
			filterDefiningControl.FillTimeRangeTypes(timeRangeTypes);
		}

		public void FillPoints(IList<AccessPoint> accessPoints)
		{
			// One list fills two separate selectors, location points and source points, so Points
			// and PointSources can hold different selections drawn from the same items.
			filterDefiningControl.FillLocationPoints(accessPoints);
			filterDefiningControl.FillSourcePoints(accessPoints);
		}

		public void FillDoors(IList<AccessDoor> accessDoors)
		{
			filterDefiningControl.FillLocationDoors(accessDoors);
		}

		public void FillAccessZones(IList<AccessZone> accessZones)
		{
			filterDefiningControl.FillLocationAccessZones(accessZones);
		}

		public void FillAlarmZones(IList<AlarmZone> alarmZones)
		{
			filterDefiningControl.FillLocationAlarmZones(alarmZones);
		}

		public void FillAutomationPoints(IList<AutomationPoint> automationPoints)
		{
			filterDefiningControl.FillLocationAutomationPoints(automationPoints);
		}

		public void FillVirtualTerminals(IList<VirtualTerminal> virtualTerminals)
		{
			filterDefiningControl.FillLocationVirtualTerminals(virtualTerminals);
		}

		public void FillInputs(IList<Input> inputs)
		{
			filterDefiningControl.FillSourceInputs(inputs);
		}

		public void FillFireProtectionSystemInputs(IList<FireProtectionSystemInput> fireProtectionSystemInputs)
		{
			filterDefiningControl.FillSourceFireProtectionSystemInputs(fireProtectionSystemInputs);
		}

		public void FillAlarmSystemInputs(IList<AlarmSystemInput> alarmSystemInputs)
		{
			filterDefiningControl.FillSourceAlarmSystemInputs(alarmSystemInputs);
		}

		public void FillFunctionKeys(IList<FunctionKey> functionKeys)
		{
			filterDefiningControl.FillSourceFunctionKeys(functionKeys);
		}

		public void FillPersons(IList<AccessUserPerson> persons)
		{
			filterDefiningControl.FillPersons(persons);
		}

		public void FillAssets(IList<AccessUserAsset> assets)
		{
			filterDefiningControl.FillAssets(assets);
		}

		public void FillGroups(IList<AccessUserGroup> groups)
		{
			filterDefiningControl.FillGroups(groups);
		}

		public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
		{
			// This forwards to the hosted member under its own spelling, FillCommunicationSevers.
			filterDefiningControl.FillCommunicationSevers(communicationServers);
		}

		public void FillNetworks(IList<Dratara.Domain.Common.Entities.Network> networks)
		{
			filterDefiningControl.FillNetworks(networks);
		}

		public void FillControllers(IList<Dratara.Domain.Common.Entities.AccessController> controllers)
		{
			filterDefiningControl.FillControllers(controllers);
		}

		public void FillVirtualControllers(IList<Dratara.Domain.Common.Entities.VirtualController> virtualControllers)
		{
			filterDefiningControl.FillVirtualControllers(virtualControllers);
		}

		public void FillSeverities(IList<ListItem> severities)
		{
			filterDefiningControl.FillSeverities(severities);
		}

		public void FillResultLimits(IList<ParameterValue> resultLimits)
		{
			filterDefiningControl.FillResultLimits(resultLimits);
		}

		/// <summary>
		/// Each getter reads the hosted control at call time with no caching, so values reflect the
		/// UI at the moment they are read.
		/// </summary>
		public string FilterName => filterDefiningControl.FilterName;

		public byte TimeRangeType => filterDefiningControl.TimeRangeType;

		public System.DateTime? TimeRangeStart => filterDefiningControl.TimeRangeStart;

		public System.DateTime? TimeRangeEnd => filterDefiningControl.TimeRangeEnd;

		public string Locations => filterDefiningControl.Locations;

		public string Sources => filterDefiningControl.Sources;

		public string Users => filterDefiningControl.Users;

		public string Events => filterDefiningControl.Events;

		public string ActionStatuses => filterDefiningControl.ActionStatuses;

		public string Severities => filterDefiningControl.Severities;

		public string Categories => filterDefiningControl.Categories;

		public string Details => filterDefiningControl.Details;

		public int ResultLimit => filterDefiningControl.ResultLimit;

		public string NotifyLevels => filterDefiningControl.NotifyLevels;

		/// <summary>
		/// The view names differ from the hosted names here: Points reads LocationPoints, and
		/// PointSources further down reads SourcePoints.
		/// </summary>
		public string Points => filterDefiningControl.LocationPoints;

		public string Doors => filterDefiningControl.LocationDoors;

		public string AccessZones => filterDefiningControl.LocationAccessZones;

		public string AlarmZones => filterDefiningControl.LocationAlarmZones;

		public string AutomationPoints => filterDefiningControl.LocationAutomationPoints;

		public string VirtualTerminals => filterDefiningControl.LocationVirtualTerminals;

		public string PointSources => filterDefiningControl.SourcePoints;

		public string Inputs => filterDefiningControl.SourceInputs;

		public string FireProtectionSystemInputs => filterDefiningControl.SourceFireProtectionSystemInputs;

		public string AlarmSystemInputs => filterDefiningControl.SourceAlarmSystemInputs;

		public string FunctionKeys => filterDefiningControl.SourceFunctionKeys;

		public string Persons => filterDefiningControl.Persons;

		public string Assets => filterDefiningControl.Assets;

		public string Groups => filterDefiningControl.Groups;

		public string CommunicationServers => filterDefiningControl.CommunicationServers;

		public string Networks => filterDefiningControl.Networks;

		public string Controllers => filterDefiningControl.Controllers;

		public string VirtualControllers => filterDefiningControl.VirtualControllers;

		public void OnTestCommand()
		{
			// If no handler has been set, the null-conditional call makes the command a no-op.
			EventsHandler?.OnTestCommand();
		}

		/// <summary>
		/// This and the setters that follow are write-only. Each one pushes a caption or message
		/// text into the hosted control and cannot be read back through the view.
		/// </summary>
		public string LabelName
		{
			set
			{
				filterDefiningControl.LabelName = value;
			}
		}

		public string LabelLoggedOn
		{
			set
			{
				filterDefiningControl.LabelLoggedOn = value;
			}
		}

		public string GroupGeneralText
		{
			set
			{
				filterDefiningControl.GroupGeneralText = value;
			}
		}

		public string GroupLocationsText
		{
			set
			{
				filterDefiningControl.GroupLocationsText = value;
			}
		}

		public string GroupSourcesText
		{
			set
			{
				filterDefiningControl.GroupSourcesText = value;
			}
		}

		public string GroupUsersText
		{
			set
			{
				filterDefiningControl.GroupUsersText = value;
			}
		}

		public string LabelEvents
		{
			set
			{
				filterDefiningControl.LabelEvents = value;
			}
		}

		public string LabelActionStatuses
		{
			set
			{
				filterDefiningControl.LabelActionStatuses = value;
			}
		}

		public string LabelSeverities
		{
			set
			{
				filterDefiningControl.LabelSeverities = value;
			}
		}

		public string LabelCategories
		{
			set
			{
				filterDefiningControl.LabelCategories = value;
			}
		}

		public string LabelPoints
		{
			set
			{
				filterDefiningControl.LabelPoints = value;
			}
		}

		public string LabelDoors
		{
			set
			{
				filterDefiningControl.LabelDoors = value;
			}
		}

		public string LabelAccessZones
		{
			set
			{
				filterDefiningControl.LabelAccessZones = value;
			}
		}

		public string LabelAlarmZones
		{
			set
			{
				filterDefiningControl.LabelAlarmZones = value;
			}
		}

		public string LabelAutomationPoints
		{
			set
			{
				filterDefiningControl.LabelAutomationPoints = value;
			}
		}

		public string LabelVirtualTerminals
		{
			set
			{
				filterDefiningControl.LabelVirtualTerminals = value;
			}
		}

		public string LabelInputs
		{
			set
			{
				filterDefiningControl.LabelInputs = value;
			}
		}

		public string LabelFireProtectionSystemInputs
		{
			set
			{
				filterDefiningControl.LabelFireProtectionSystemInputs = value;
			}
		}

		public string LabelAlarmSystemInputs
		{
			set
			{
				filterDefiningControl.LabelAlarmSystemInputs = value;
			}
		}

		public string LabelFunctionKeys
		{
			set
			{
				filterDefiningControl.LabelFunctionKeys = value;
			}
		}

		public string LabelCommunicationServers
		{
			set
			{
				filterDefiningControl.LabelCommunicationServers = value;
			}
		}

		public string LabelNetworks
		{
			set
			{
				filterDefiningControl.LabelNetworks = value;
			}
		}

		public string LabelControllers
		{
			set
			{
				filterDefiningControl.LabelControllers = value;
			}
		}

		public string LabelVirtualControllers
		{
			set
			{
				filterDefiningControl.LabelVirtualControllers = value;
			}
		}

		public string LabelPersons
		{
			set
			{
				filterDefiningControl.LabelPersons = value;
			}
		}

		public string LabelAssets
		{
			set
			{
				filterDefiningControl.LabelAssets = value;
			}
		}

		public string LabelGroups
		{
			set
			{
				filterDefiningControl.LabelGroups = value;
			}
		}

		public string LabelDetails
		{
			set
			{
				filterDefiningControl.LabelDetails = value;
			}
		}

		public string LabelResultLimit
		{
			set
			{
				filterDefiningControl.LabelResultLimit = value;
			}
		}

		public string LabelNotifyLevels
		{
			set
			{
				filterDefiningControl.LabelNotifyLevels = value;
			}
		}

		/// <summary>
		/// These four formatter texts go to the hosted control, which uses them to render
		/// time-range descriptions.
		/// </summary>
		public string TimeRangeFormaterAllToText
		{
			set
			{
				filterDefiningControl.TimeRangeFormaterAllToText = value;
			}
		}

		public string TimeRangeFormaterAnyTimeText
		{
			set
			{
				filterDefiningControl.TimeRangeFormaterAnyTimeText = value;
			}
		}

		public string TimeRangeFormaterFromToLastText
		{
			set
			{
				filterDefiningControl.TimeRangeFormaterFromToLastText = value;
			}
		}

		public string TimeRangeFormaterFromToText
		{
			set
			{
				filterDefiningControl.TimeRangeFormaterFromToText = value;
			}
		}

		public string AnyText
		{
			set
			{
				filterDefiningControl.AnyText = value;
			}
		}

		public string SearchText
		{
			set
			{
				filterDefiningControl.SearchText = value;
			}
		}

		public string ButtonSelectAllText
		{
			set
			{
				filterDefiningControl.ButtonSelectAllText = value;
			}
		}

		public string ButtonUnselectAllText
		{
			set
			{
				filterDefiningControl.ButtonUnselectAllText = value;
			}
		}

		public string QuestionSwitchToAnyFilterTitleText
		{
			set
			{
				filterDefiningControl.QuestionSwitchToAnyFilterTitleText = value;
			}
		}

		public string QuestionSwitchToAnyText
		{
			set
			{
				filterDefiningControl.QuestionSwitchToAnyText = value;
			}
		}

		public override void DisposeView()
		{
			// The hosted control is disposed before the base view is torn down. DisposeView is
			// separate from the Dispose(bool) override below.
			filterDefiningControl.Dispose();
			base.DisposeView();
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This designer setup brackets all changes with BeginInit/SuspendLayout and
		/// EndInit/ResumeLayout so layout is computed once at the end. The heights add up to
		/// ParentHeight: lblError 20 plus layoutControl2 399 reaches 419, where layoutControlBase
		/// starts, and its 28 gives 447. The hosted control is 559 tall, more than layoutControl2's
		/// 399.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Common.Views.EventLogFilterEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.filterDefiningControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.EventLogFilterDefiningControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)this.layoutControlBase).BeginInit();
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
			base.SuspendLayout();
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(349, 3);
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(439, 3);
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 419);
			this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
			this.layoutControlBase.Size = new System.Drawing.Size(526, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			this.layoutControlGroupBase.Size = new System.Drawing.Size(526, 28);
			this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItemOk.Location = new System.Drawing.Point(346, 0);
			this.layoutControlItemCancel.Location = new System.Drawing.Point(436, 0);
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
			this.lblError.Size = new System.Drawing.Size(526, 20);
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.filterDefiningControl);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(526, 399);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			this.controlIdExtender.SetControlId(this.filterDefiningControl, null);
			this.filterDefiningControl.Location = new System.Drawing.Point(5, 5);
			this.filterDefiningControl.Name = "filterDefiningControl";
			this.filterDefiningControl.Size = new System.Drawing.Size(499, 559);
			this.filterDefiningControl.TabIndex = 33;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[1] { this.layoutControlItem1 });
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup1.Size = new System.Drawing.Size(509, 569);
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.filterDefiningControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(505, 565);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			base.Controls.Add(this.layoutControl2);
			base.Name = "EventLogFilterEditView";
			base.ParentHeight = 447;
			base.ParentWidth = 526;
			base.Size = new System.Drawing.Size(526, 447);
			base.Controls.SetChildIndex(this.layoutControlBase, 0);
			base.Controls.SetChildIndex(this.lblError, 0);
			base.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)this.layoutControlBase).EndInit();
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
			base.ResumeLayout(false);
		}
	}
}
