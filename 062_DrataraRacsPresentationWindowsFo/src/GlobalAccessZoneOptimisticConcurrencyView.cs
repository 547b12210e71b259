/*
 * Shows three versions of a global access zone in one grid to settle an optimistic concurrency
 * conflict: the original, the current edit and the version now stored. FillControls tags each
 * version with its ConcurrencyState and binds them as three rows in that order. The passback
 * columns display their values through three repository editors built in the constructor.
 * FillPassBackModes and FillSchedules load those editors' item lists, so they need to run for the
 * passback cells to show names instead of raw values.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class GlobalAccessZoneOptimisticConcurrencyView : OptimisticConcurrencyView, IGlobalAccessZoneOptimisticConcurrencyView
    {
        #region Private fields

        /// <summary>
        /// The combo box items are replaced on each FillPassBackModes call, and their values are
        /// bytes parsed from the list items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _passbackModeRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _passbackResetScheduleRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _passbackActivityScheduleRepositoryItem;
        private System.ComponentModel.IContainer components = null;

        #endregion Private fields

        #region Constructors

        public GlobalAccessZoneOptimisticConcurrencyView()
        {
            InitializeComponent();

            // These editors must exist before InitGridColumns attaches them to the passback
            // columns.
            _passbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // Both schedule lookups show the columns ID and DisplayName, and they use NoneText as
            // their null text as it stands when the constructor runs.
            _passbackResetScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0).NullText(NoneText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("DisplayName", GridColumnNameCaption, 80);
            _passbackActivityScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0).NullText(NoneText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("DisplayName", GridColumnNameCaption, 80);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Inicializacia stlpcov v grid control
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(550));
            // Only the passback mode and the two schedule columns get editors. The timeout column
            // shows its raw value with a wrapped, centred header.
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackMode", 4)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Caption(GridColumnPassbackModeCaption).Width(150)
                .RepositoryItem(_passbackModeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackTimeout", 5)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Caption(GridColumnPassbackTimeoutCaption).Width(140));
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackActivityScheduleID", 6)
                .Caption(GridColumnPassbackActivityScheduleColumnCaption).Width(200)
                .RepositoryItem(_passbackActivityScheduleRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackResetScheduleID", 7)
                .Caption(GridColumnPassbackResetScheduleCaption).Width(200)
                .RepositoryItem(_passbackResetScheduleRepositoryItem));
        }

        #region Velidate Properties Input Data

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is ignored, and every other code goes to the base view.
                case (short)1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion Velidate Properties Input Data

        #region IGLAZoneOptimisticConcurrencyView implementation

        /// <summary>
        /// Zadefinovanie eventu spracovania
        /// </summary>
        public IGlobalAccessZoneOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Naplnenie ovladacich prvkov
        /// </summary>
        /// <param name="original">povodna hodnota GRZ</param>
        /// <param name="current">nova hodnota GRZ</param>
        /// <param name="stored">hodnota GRZ ulozena aktualne v databaze</param>
        public void FillControls(GlobalAccessZone original, GlobalAccessZone current, GlobalAccessZone stored)
        {
            // All three arguments must be non-null, because each one is assigned a
            // ConcurrencyState on the lines below.
            Orginal = original; Current = current; Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The rows always appear in the order original, current, stored.
            DataSource = new List<GlobalAccessZone> { (GlobalAccessZone)Orginal, (GlobalAccessZone)Current, (GlobalAccessZone)Stored };
            // Marks the view as filled once all three versions are bound.
            ControlsAreFiled = true;
        }

        public void FillSchedules(IList<Schedule> eventSchedules, IList<Schedule> periodSchedules)
        {
            // A null or empty list leaves that lookup's earlier data source in place, so each
            // schedule lookup is changed only by a non-empty list.
            if(eventSchedules != null && eventSchedules.Count > 0)
                _passbackResetScheduleRepositoryItem.DataSource = eventSchedules;
            if (periodSchedules != null && periodSchedules.Count > 0)
                _passbackActivityScheduleRepositoryItem.DataSource = periodSchedules;
        }

        public void FillPassBackModes(IList<ListItem> passbackModes)
        {
            // Clearing first keeps repeated calls from adding duplicate mode items.
            _passbackModeRepositoryItem.Items.Clear();
            foreach (var passbackMode in passbackModes)
            {
                // Each Value must parse as a byte, 0 to 255, or byte.Parse throws. For example,
                // "2" becomes the stored value 2, and image index -1 gives the item no image.
                _passbackModeRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(passbackMode.Name, byte.Parse(passbackMode.Value), -1));
            }
        }
        #endregion IGLAZoneOptimisticConcurrencyView implementation

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion Methods

        #region Localization
        /// <summary>
        /// These caption and text properties are read when the columns and editors are built, so
        /// they need to be set before that happens.
        /// </summary>
        public string GridColumnPassbackModeCaption { get; set; }
        public string GridColumnPassbackTimeoutCaption { get; set; }
        public string GridColumnPassbackActivityScheduleColumnCaption { get; set; }
        public string GridColumnPassbackResetScheduleCaption { get; set; }
        public string NoneText { get; set; }
        #endregion Localization

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalAccessZoneOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // GlobalAccessZoneOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
