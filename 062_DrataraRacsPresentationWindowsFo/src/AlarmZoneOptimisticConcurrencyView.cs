/*
 * Shows three versions of one alarm zone (original, current and stored) as rows of one grid, so
 * that a concurrency conflict can be compared field by field. FillControls tags each entity with
 * its ConcurrencyState and binds the three as the data source, then sets ControlsAreFiled.
 * FillAlarmZones and FillSchedules replace the data behind the two lookup editors that the parent
 * and arming schedule columns use. InitGridColumns reads the caption and null-text properties, so
 * they must be set before the columns are built. Test command state is ignored, and OnTestCommand
 * forwards to the events handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.Shared;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;

using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AlarmZoneOptimisticConcurrencyView : OptimisticConcurrencyView, IAlarmZoneOptimisticConcurrencyView
	{
		private RepositoryItemLookUpEdit _alarmZonesRepositoryItem;
		private RepositoryItemLookUpEdit _schedulesRepositoryItem;
		private System.ComponentModel.IContainer components;
		#region CONSTRUCTOR
		public AlarmZoneOptimisticConcurrencyView()
		{
			InitializeComponent();
			// Both lookups are created once here from the "Name" and "ID" fields. The Fill methods
			// later swap only their DataSource, so the grid columns keep the same editor
			// instances.
			_alarmZonesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
			_schedulesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
		}
		#endregion CONSTRUCTOR
		#region IListView Members
		protected override void InitGridColumns()
		{
			SetColumnPanelRowHeight(60);
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
			// The text is copied into the editor while the columns are built. Changing
			// NullParentText afterwards does not reach the grid.
			_alarmZonesRepositoryItem.NullText = NullParentText;
			AddColumnToGrid(GridControlHelper.CreateColumn("ParentID", 3).Caption(GridColumnParentCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).RepositoryItem(_alarmZonesRepositoryItem).Width(200));
			_schedulesRepositoryItem.NullText = NullArmingScheduleText;
			AddColumnToGrid(GridControlHelper.CreateColumn("ArmingScheduleID", 4).Caption(GridColumnScheduleCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).RepositoryItem(_schedulesRepositoryItem).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("QuickDisarming", 5).Caption(GridColumnQuickDisarmingCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("IncomingArmingTime", 6).Caption(GridColumnIncomingArmingTimeCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("DelayWhenNotReady", 7).Caption(GridColumnDelayWhenNotReadyCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("DelayOnRequest", 8).Caption(GridColumnDelayOnRequestCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("PostponeAutoArming", 9).Caption(GridColumnPostponeAutoArmingCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("DisableAccess", 10).Caption(GridColumnDisableAccessCaption).
				HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Width(80));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 11).Caption(GridColumnDescriptionCaption).Width(200));
		}
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Test command state is swallowed here. Every other command code goes to the base
			// handling.
			if (command.CommandCode != CommandCode.Test)
			{
				base.SetCommandState(command, commandState);
			}
		}

		#endregion
		#region IAlarmZoneListView Members
		/// <summary>
		/// Hides the base property with a typed one. The getter casts, so a handler of another type
		/// set through the base property throws InvalidCastException here.
		/// </summary>
		public new IAlarmZoneOptimisticConcurrencyViewEvents EventsHandler
		{
			get => (IAlarmZoneOptimisticConcurrencyViewEvents) base.EventsHandler;
			set => base.EventsHandler = value;
		}

		public string GridColumnScheduleCaption { get; set; }
		public string GridColumnParentCaption { get; set; }

		public string GridColumnQuickDisarmingCaption { get; set; }

		public string GridColumnIncomingArmingTimeCaption { get; set; }

		public string GridColumnDelayWhenNotReadyCaption { get; set; }

		public string GridColumnDelayOnRequestCaption { get; set; }

		public string GridColumnPostponeAutoArmingCaption { get; set; }
		public string GridColumnAdjustValueCaption { get; set; }
		public string GridColumnDisableAccessCaption { get; set; }
		public string NullArmingScheduleText { get; set; }
		public string NullParentText { get; set; }

		/// <summary>
		/// All three arguments must be non-null, because each gets its ConcurrencyState written.
		/// The passed entities are changed in place, and grid rows appear in the order original,
		/// current, stored.
		/// </summary>
		public void FillControls(AlarmZone orginal, AlarmZone current, AlarmZone stored)
		{
			Orginal = orginal;
			Current = current;
			Stored = stored;

			Orginal.ConcurrencyState = ConcurrencyState.Orginal;
			Current.ConcurrencyState = ConcurrencyState.Current;
			Stored.ConcurrencyState = ConcurrencyState.Stored;

			DataSource = new List<AlarmZone>
			{
				(AlarmZone)Orginal,
				(AlarmZone)Current,
				(AlarmZone)Stored
			};

			// Set only after DataSource is assigned, so the flag never reports filled controls
			// without rows.
			ControlsAreFiled = true;
		}

		public void FillAlarmZones(IList<AlarmZone> alarmZones)
		{
			_alarmZonesRepositoryItem.DataSource = alarmZones;
		}

		public void FillSchedules(IList<Schedule> schedules)
		{
			_schedulesRepositoryItem.DataSource = schedules;
		}

		#endregion


	    public void OnTestCommand()
	    {
	        // Without a handler, the call does nothing.
	        EventsHandler?.OnTestCommand();
	    }

	    protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer. Base
			// disposal always runs afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Adjusts the inherited error label and the control size. The work sits between
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout so that the popup menu, the error
		/// provider and the layout apply the changes at once.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneOptimisticConcurrencyView));
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Size = new System.Drawing.Size(1197, 20);
			// 
			// AlarmZoneOptimisticConcurrencyView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AlarmZoneOptimisticConcurrencyView";
			this.Size = new System.Drawing.Size(1201, 338);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
