/*
 * Grid list of calendars. FillControls builds a CalendarCollection and binds it as the data
 * source. The update, add, remove and deleted-by-another-user methods all edit that collection, so
 * FillControls must run before any of them. The constructor adds an extra "Add base on" toolbar
 * button and popup item; their clicks are wired once the view loads and raise OnAddBaseOnCommand
 * on the events handler. The state of command code 3 is also applied to that toolbar button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class CalendarListView : ListView, ICalendarListView
	{
		private CalendarCollection _calendarCollection;
		private DevExpress.XtraBars.BarButtonItem _toolbarItemAddBaseOn;
		private DevExpress.XtraBars.BarItem _popupMenuItemAddBaseOn;
		private System.ComponentModel.IContainer components;

		public CalendarListView()
		{
			InitializeComponent();
			CreateAddBaseOnItem();
		}

		// Toolbar item and popup menu item

		private void CreateAddBaseOnItem()
		{
			_toolbarItemAddBaseOn = ListControlToolbar.AddBarButton("toolbarItemAddBaseOn", "Add base on", 1);
			_toolbarItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];
			_popupMenuItemAddBaseOn = AddBarItemToPopUpMenu("popupMenuItemAddBaseOn", "Add base on", 1);
			_popupMenuItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];
		}

		// Load

		protected override void OnViewLoaded()
		{
			base.OnViewLoaded();
			// Both the toolbar button and the popup item use the same handler, so either one
			// raises the same command.
			_toolbarItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;
			_popupMenuItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;
		}

		// Command handlers

		private void BtnAddBaseOnItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OnAddBaseOnCommand();
		}

		// Others

		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(650));
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					// Command code 1 is dropped here and never reaches the base view.
					return;
				case 3:
					base.SetCommandState(command, commandState);
					// Command 3 updates the base view and also sets whether the add-base-on
					// toolbar button is enabled and visible, from the same state.
					_toolbarItemAddBaseOn.Enabled = IsEnabled(commandState);
					_toolbarItemAddBaseOn.Visibility = this.IsVisible(commandState);
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override object GetSelectedRowId()
		{
			// With no focused Calendar row, the id falls back to -7000 instead of null.
			return (FocusedRow as Calendar)?.ID ?? -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is Calendar))
			{
				throw new ArgumentException("Invalid param type", nameof(data));
			}

			var calendar = data as Calendar;
			// Single throws if no row, or more than one row, has this ID. The index of the row it
			// finds is then used to replace that row in place with the new object.
			_calendarCollection[_calendarCollection.IndexOf(_calendarCollection.Single(ap => ap.ID == calendar.ID))] = calendar;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is Calendar))
			{
				throw new ArgumentException("Invalid param type", nameof(data));
			}
			_calendarCollection.Add(data as Calendar);
			// The new calendar is added, and the grid then moves to its last row to select it.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_calendarCollection.Remove(FocusedRow as Calendar);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as Calendar).State = (byte)RowStates.DeletedByAnotherUser;
			// The State is changed on the row object itself, so the collection resets its bindings
			// afterwards for the grid to show it.
			_calendarCollection.ResetBindings();
		}

		// ICalendarListView members

		public new ICalendarListViewEvents EventsHandler
		{
			get { return (ICalendarListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(Calendar[] calendars)
		{
			// Each call builds a fresh collection from the array and rebinds it, dropping the
			// previous rows.
			_calendarCollection = new CalendarCollection(calendars.ToList());
			DataSource = _calendarCollection;
		}

		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		public void OnAddBaseOnCommand()
		{
			EventsHandler?.OnAddBaseOnCommand();
		}

		public string ButtonAddBaseOnText
		{
			// One text sets the caption of both the popup item and the toolbar button.
			set { _popupMenuItemAddBaseOn.Caption = _toolbarItemAddBaseOn.Caption = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
