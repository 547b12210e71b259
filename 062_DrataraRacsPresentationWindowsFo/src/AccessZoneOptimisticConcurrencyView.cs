/*
 * Shows the original, current and stored versions of one AccessZone as three grid rows for
 * optimistic-concurrency comparison, including occupancy, passback and neighbourhood settings. The
 * constructor builds three editor repository items, InitGridColumns attaches them to the
 * passback-mode and two reset-schedule columns, and FillPassbackModes and FillSchedules load their
 * choices. FillControls stamps each entity with its ConcurrencyState, binds the three as the data
 * source, loads the passback modes and then marks the controls filled. The caption and null-text
 * properties are read when InitGridColumns runs, so they need values before that call.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;


using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Provides screen for optimistic concurrency of <see cref="Dratara.Racs.Domain.MainModule.Entities.AccessZone"/>
    /// </summary>
    public class AccessZoneOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessZoneOptimisticConcurrencyView
    {
        #region Fields
        /// <summary>
      /// Repository item that used for editing passback mode of <see cref="Dratara.Racs.Domain.MainModule.Entities.AccessZone"/>.
      /// </summary>
      private readonly RepositoryItemImageComboBox _passbackModeRepositoryItem;
      /// <summary>
      /// Repository item that used for editing occupancy reset <T>Dratara.Domain.Common.Entities.Schedule</T>.
      /// </summary>
      private readonly RepositoryItemLookUpEdit _occupancyResetScheduleRepositoryItem;
      /// <summary>
      /// Repository item that used for editing passback reset <T>Dratara.Domain.Common.Entities.Schedule</T>.
      /// </summary>
      private readonly RepositoryItemLookUpEdit _passbackResetScheduleRepositoryItem;

      private IContainer components;

      #endregion

      #region Constructors, destructors, operators

      /// <summary>
      /// Initializes a new instance of the <see cref="AccessZoneOptimisticConcurrencyView"/> class.
      /// </summary>
      public AccessZoneOptimisticConcurrencyView()
      {
         // Designer layout runs first; the three repository items are created afterwards, and
         // InitGridColumns and the Fill methods rely on them being non-null.
         InitializeComponent();

            _passbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // Both schedule lookups are built with the same arguments and later receive the same
            // schedules list, so they offer identical choices.
            _occupancyResetScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            _passbackResetScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

      #endregion

      #region Methods, Protected
        protected override void InitGridColumns()
        {
            // A 60-pixel header row leaves room for the wrapped, centred captions used by most
            // columns below.
            SetColumnPanelRowHeight(60);
            // Twelve columns totalling 1990 pixels (50 + 150 + 150 × 3 + 200 + 200 + 140 + 200 +
            // 100 + 100 + 400).
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyCountEnable", 3, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnOccupancyCountEnableCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyUpperLimit", 4, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnOccupancyUpperLimitCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyLowerLimit", 5, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnOccupancyLowerLimitCaption).Width(150));

            // The lookup's null text and its Name column are set just before the column that uses
            // it is added, from the caption properties as they stand now; each call to this method
            // adds another Name column to the lookup.
            _occupancyResetScheduleRepositoryItem.NullText(GridColumnOccupancyResetScheduleRepositoryNullText).AddColumn("Name", GridColumnOccupancyResetScheduleRepositoryCaption, 0);
            // The column binds the schedule ID, and the attached lookup shows the matching
            // schedule from the list given to FillSchedules.
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyResetScheduleID", 6, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnOccupancyResetScheduleCaption).Width(200).RepositoryItem(_occupancyResetScheduleRepositoryItem));
            // Cells in this column are edited through the image combo box whose items
            // FillPassbackModes supplies.
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackMode", 7, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnPassbackModeCaption).Width(200).RepositoryItem(_passbackModeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackTimeout", 8, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnPassbackTimeoutCaption).Width(140));
            _passbackResetScheduleRepositoryItem.NullText(GridColumnPassbackResetScheduleRepositoryNullText).AddColumn("Name", GridColumnPassbackResetScheduleRepositoryCaption, 0);
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackResetScheduleID", 9, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnPassbackResetScheduleCaption).Width(200).RepositoryItem(_passbackResetScheduleRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("NeighbourhoodEntryCheck", 11, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnNeighbourhoodEntryCheckCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("NeighbourhoodExitCheck", 12, false, 0, "", -1).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnNeighbourhoodExitCheckCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 13, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(400));
        }

      /// <summary>
      /// Commands with CommandCode 1 never reach the base SetCommandState; all others are forwarded
      /// unchanged.
      /// </summary>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         if (command.CommandCode != 1)
         {
            base.SetCommandState(command, commandState);
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets event handler for this view.
      /// </summary>
      public new IAccessZoneOptimisticConcurrencyViewEvents EventsHandler
      {
         // The cast throws if the stored base handler lacks the zone-specific events interface;
         // null is returned as null.
         get => (IAccessZoneOptimisticConcurrencyViewEvents)base.EventsHandler;
         set => base.EventsHandler = (IOptimisticConcurrencyViewEvents)value;
      }

      public string GridColumnOccupancyCountEnableCaption { get; set; }

      public string GridColumnOccupancyUpperLimitCaption { get; set; }

      public string GridColumnOccupancyLowerLimitCaption { get; set; }

      public string GridColumnOccupancyResetScheduleCaption { get; set; }

      /// <summary>
      /// Heading of the Name column inside the occupancy-reset schedule lookup, not of the grid
      /// column itself.
      /// </summary>
      public string GridColumnOccupancyResetScheduleRepositoryCaption { get; set; }

      /// <summary>
      /// Text the occupancy-reset lookup shows when a row's schedule ID has no value.
      /// </summary>
      public string GridColumnOccupancyResetScheduleRepositoryNullText { get; set; }

      public string GridColumnPassbackModeCaption { get; set; }

      public string GridColumnPassbackTimeoutCaption { get; set; }

      public string GridColumnPassbackResetScheduleCaption { get; set; }

      public string GridColumnPassbackResetScheduleRepositoryCaption { get; set; }

      public string GridColumnPassbackResetScheduleRepositoryNullText { get; set; }

      public string GridColumnTrueAntiPassbackCaption { get; set; }

      public string GridColumnNeighbourhoodEntryCheckCaption { get; set; }

      public string GridColumnNeighbourhoodExitCheckCaption { get; set; }
      #endregion

      #region Methods, public
      /// <summary>
      /// A null entity throws when its ConcurrencyState is set; a null passbackModes throws inside
      /// FillPassbackModes after DataSource has already been replaced, so ControlsAreFiled keeps
      /// its old value in both cases.
      /// </summary>
      public void FillControls(AccessZone orginal, AccessZone current, AccessZone stored, IList<ListItem> passbackModes)
      {
         Orginal = orginal;
         Current = current;
         Stored = stored;

         Orginal.ConcurrencyState = ConcurrencyState.Orginal;
         Current.ConcurrencyState = ConcurrencyState.Current;
         Stored.ConcurrencyState = ConcurrencyState.Stored;

         // Rows appear in the order original, current, stored.
         DataSource = new List<AccessZone> { (AccessZone)Orginal, (AccessZone)Current, (AccessZone)Stored };

            // Loaded after binding, so on success the passback-mode editor has its items by the
            // time ControlsAreFiled is set.
            FillPassbackModes(passbackModes);

         ControlsAreFiled = true;
      }

        public void FillPassbackModes(IList<ListItem> passbackModes)
        {
            // Clearing first keeps repeated calls from piling up duplicate entries.
            _passbackModeRepositoryItem.Items.Clear();
            foreach (ListItem passbackMode in passbackModes)
            {
                // Each Value is parsed as a byte, for example "2" becomes 2 shown under the item's
                // Name, with image index -1 so no image; a value outside 0–255 or not numeric
                // makes byte.Parse throw, leaving the items added so far in place.
                _passbackModeRepositoryItem.Items.Add(new ImageComboBoxItem(passbackMode.Name, byte.Parse(passbackMode.Value), -1));
            }
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
            // Both lookups share the same list instance, so they show the same schedules.
            _occupancyResetScheduleRepositoryItem.DataSource = schedules;
            _passbackResetScheduleRepositoryItem.DataSource = schedules;
        }

        public void OnTestCommand()
      {
         // Does nothing when no handler is set.
         EventsHandler?.OnTestCommand();
      }


      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Sizes the error label to 1197 pixels inside a 1201-pixel view and sets font-based scaling,
      /// between BeginInit and EndInit calls on the popup menu and error provider.
      /// </summary>
      private void InitializeComponent()
      {
         ((ISupportInitialize)popupMenu).BeginInit();
         ((ISupportInitialize)errorProvider).BeginInit();
         SuspendLayout();
         // 
         // lblError
         // 
         lblError.Appearance.BackColor = SystemColors.Info;
         lblError.Appearance.ForeColor = Color.Red;
         lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
         lblError.Size = new Size(1197, 20);
         // 
         // AccessZoneOptimisticConcurrencyView
         // 
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         controlIdExtender.SetControlId(this, null);
         Name = "AccessZoneOptimisticConcurrencyView";
         Size = new Size(1201, 338);
         ((ISupportInitialize)popupMenu).EndInit();
         ((ISupportInitialize)errorProvider).EndInit();
         ResumeLayout(false);
      }

      #endregion
   }
}
