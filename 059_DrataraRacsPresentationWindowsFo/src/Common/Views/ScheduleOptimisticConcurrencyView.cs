/*
 * Shows three copies of one schedule as rows of a grid: the original, the current and the stored
 * version, each tagged with its matching concurrency state. The constructor creates the editor
 * items for the type and date columns, and InitGridColumns attaches them to columns. FillControls
 * takes the schedules and the list of schedule modes, fills the grid, and marks the controls as
 * filled. The test command is kept out of the base class's state handling, and running it only
 * forwards to the events handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class ScheduleOptimisticConcurrencyView : OptimisticConcurrencyView,
                                                     IScheduleOptimisticConcurrencyView
    {
        #region Constructors

        public ScheduleOptimisticConcurrencyView()
        {
            InitializeComponent();
            // The editor fields are readonly, so they must be assigned here. InitGridColumns later
            // sets their null text and binds them to columns.
            _scheduleTypeItem = RepositoryItemHelper.CreateItemImageComboBox();
            _scheduleStartDateItem = RepositoryItemHelper.CreateDateEdit("[not limited]");
            _scheduleEndDateItem = RepositoryItemHelper.CreateDateEdit("[not limited]");
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2, false).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3, false).Caption(GridColumnTypeCaption)
                                             .RepositoryItem(_scheduleTypeItem)
                                             .Width(150));
            // The null text is set before the column is added, so a null StartDate cell shows this
            // localizable text instead of being blank.
            _scheduleStartDateItem.NullText(GridColumnStartDateNullText);
            AddColumnToGrid(GridControlHelper.CreateColumn("StartDate", 4, false).Caption(GridColumnStartDateCaption)
                                             .RepositoryItem(_scheduleStartDateItem)
                                             .Width(150));
            _scheduleEndDateItem.NullText(GridColumnEndDateNullText);
            AddColumnToGrid(GridControlHelper.CreateColumn("EndDate", 5, false).Caption(GridColumnEndDateCaption)
                                             .RepositoryItem(_scheduleEndDateItem)
                                             .Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("ScheduleDefault", 6, false).Caption(GridColumnScheduleDefaultCaption)
                                             .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7, false)
                                             .Caption(GridColumnDescriptionCaption)
                                             .Width(100));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The base class never receives state changes for the test command, code 1. Every other
        /// command is passed on unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != OnTestCommandCode)
            {
                base.SetCommandState(command, commandState);
            }
        }
        #endregion

        #region IScheduleOptimisticConcurrencyView Members

        /// <summary>
        /// This hides the base property with a typed view. The getter's explicit cast throws if the
        /// base holds a handler of another type; a null handler passes through as null.
        /// </summary>
        public new IScheduleOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IScheduleOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// A null schedule throws at the ConcurrencyState assignment below, after the earlier
        /// properties have already been assigned.
        /// </summary>
        public void FillControls(Schedule orginal, Schedule current, Schedule stored, IList<BaseScheduleMode> scheduleModes)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // These assignments change the caller's objects in place, so each object keeps its tag
            // after the view is done with it.
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Row order is fixed: original first, then current, then stored.
            DataSource = new List<Schedule>
                         {
                             (Schedule)Orginal,
                             (Schedule)Current,
                             (Schedule)Stored
                         };

            // The combo maps each mode's Code to its Name, so the Type column shows names. Each
            // call appends the modes without clearing the items already there.
            foreach (var scheduleType in scheduleModes)
            {
                _scheduleTypeItem.AddItem(scheduleType.Name, scheduleType.Code);
            }

            // The flag is set only after the data source and the combo items are in place.
            ControlsAreFiled = true;
        }
        #endregion

        public void OnTestCommand()
        {
            // With no handler assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }


        #region IScheduleOptimisticConcurrencyViewLocalizableElements Members

        /// <summary>
        /// InitGridColumns reads these texts when it builds the columns, so a value set after that
        /// does not reach the columns already built.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnStartDateCaption { get; set; }
        public string GridColumnEndDateCaption { get; set; }
        public string GridColumnStartDateNullText { get; set; }
        public string GridColumnEndDateNullText { get; set; }
        public string GridColumnScheduleDefaultCaption { get; set; }
        #endregion

        #region Disposing

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// This is the command code that SetCommandState withholds from the base class.
        /// </summary>
        private const int OnTestCommandCode = 1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The schedule type item
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _scheduleTypeItem;

        /// <summary>
        /// The schedule start date item
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _scheduleStartDateItem;

        /// <summary>
        /// The schedule end date item
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _scheduleEndDateItem;

        #endregion

        #region Private Methodes

        /// <summary>
        /// Layout setup: the BeginInit and EndInit pairs and the Suspend and Resume calls around
        /// the property assignments defer updates until all values are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScheduleOptimisticConcurrencyView));
            ((ISupportInitialize)(popupMenu)).BeginInit();
            ((ISupportInitialize)((errorProvider))).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // ScheduleOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((ISupportInitialize)(popupMenu)).EndInit();
            ((ISupportInitialize)((errorProvider))).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
