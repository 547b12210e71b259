/*
 * Grid list of TcpSettings rows built on the shared ListView base. FillControls wraps the incoming
 * array in a TcpSettingsCollection and binds it as the grid's DataSource. The update, add, remove
 * and deleted-mark overrides all change that same collection, and the grid shows those changes
 * through the binding. FillControls must therefore run before any of them, or they hit a null
 * collection. The caption properties are read only when InitGridColumns builds the columns.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class TcpSettingsListView : ListView, ITcpSettingsListView
	{
        private TcpSettingsCollection _TcpSettingsCollection;

        private System.ComponentModel.IContainer components;

        public TcpSettingsListView()
        {
            InitializeComponent();
        }

		protected override void InitGridColumns()
		{
		    AddColumnToGrid(
		        GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1)
		            .Caption("ID")
		            .Width(50));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1)
                    .Width(300)
                    .Caption(GridColumnNameCaption));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("IpAddress", 3, false, 0, "", -1)
                    .Caption(GridColumnIpAddressCaption)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Port",  4, false, 0, "", -1)
                    .Caption(GridColumnPortCaption)
                    .Width(150));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 4, false, 0, "", -1)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(300));
        }

        /// <summary>
        /// State changes for any command whose CommandCode is 1 are dropped here and never reach
        /// the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// A row is only identified if the focused row is a TcpSettings. Anything else, including
        /// no focus, yields -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is TcpSettings unit)
                return unit.ID;
            return -7000;
        }

        /// <summary>
        /// The row to replace is found by ID, not by focus. Single throws if no item, or more than
        /// one, has that ID; otherwise the stored item at that index is swapped for the new object.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is TcpSettings))
                throw new ArgumentException("Invalid param type", "data");

            var TcpSettings = data as TcpSettings;

            _TcpSettingsCollection[_TcpSettingsCollection.IndexOf(_TcpSettingsCollection.Single(p => p.ID == TcpSettings.ID))] = TcpSettings;
        }

        /// <summary>
        /// The item is appended to the collection, which puts it at the end of the list, so
        /// SelectLastRow then focuses it.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is TcpSettings))
                throw new ArgumentException("Invalid param type", "data");

            _TcpSettingsCollection.Add(data as TcpSettings);

            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _TcpSettingsCollection.Remove(FocusedRow as TcpSettings);
        }

        /// <summary>
        /// Setting the flag changes a property of an existing item rather than the list itself.
        /// ResetBindings makes the bound grid re-read its rows so the change shows.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as TcpSettings).ModificationInfo.Deleted = true;
            _TcpSettingsCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed view. The getter cast throws InvalidCastException
        /// if the base holds a handler of another type.
        /// </summary>
        public new ITcpSettingsListViewEvents EventsHandler
        {
            get { return (ITcpSettingsListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public ITcpSettingsListViewEvents EventHandler { get; set; }

        public void FillControls(TcpSettings[] TcpSettingss)
        {
            _TcpSettingsCollection = new TcpSettingsCollection(TcpSettingss.ToList());
			
			base.DataSource = _TcpSettingsCollection;
        }

        /// <summary>
        /// Forwards to the typed handler; with no handler set it does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnIpAddressCaption { get; set; }

        public string GridColumnPortCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        /// <summary>
        /// Frees the container created in InitializeComponent before the base cleans up its own
        /// resources.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
