/*
 * Shows visit zones in a grid bound to a VisitZoneCollection, which FillControls builds and the
 * row operations then change in place. A communication-server column displays each zone's server
 * name through a lookup editor whose list FillCommunicationServers supplies. InitGridColumns
 * creates that column hidden, and ShowCommunicationServerColumn makes it visible and groups rows
 * by it. HideCommunicationServerColumn removes the column and sets a flag, so ReInitColumns
 * removes it again after the base rebuilds the columns.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class VisitZoneListView : ListView, IVisitZoneListView
{
    private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";

    /// <summary>
    /// Null until FillControls runs, so the row operations below need FillControls to have been
    /// called first.
    /// </summary>
    private VisitZoneCollection _visitZoneCollection;

    /// <summary>
    /// Created once in the constructor and shared with the server column; its lookup list is filled
    /// later by FillCommunicationServers.
    /// </summary>
    private RepositoryItemLookUpEdit _communicationServersRepositoryItem;

    /// <summary>
    /// Once set it is never cleared, so every later ReInitColumns removes the column again.
    /// </summary>
    private bool _isCommunicationServerColumnHidden;

    public VisitZoneListView()
    {
        InitializeComponent();

        this.InitializeCommunicationServerRepositoryItem();
    }

    private void InitializeCommunicationServerRepositoryItem()
    {
        // Bound values are matched against the server ID, and the Name is what the cell shows.
        this._communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        this._communicationServersRepositoryItem.Columns.Add(new LookUpColumnInfo("Name") { Caption = string.Empty });
    }

    protected override void InitGridColumns()
    {
        this.AddColumnToGrid(
            GridControlHelper.CreateColumn(nameof(VisitZone.ID), visibleIndex: 1)
            .Width(50));

        this.AddColumnToGrid(
            GridControlHelper.CreateColumn(nameof(VisitZone.Name), visibleIndex: 2)
            .Caption(base.GridColumnNameCaption)
            .Width(300));

        this.AddColumnToGrid(
            GridControlHelper.CreateColumn(nameof(VisitZone.Description), visibleIndex: 3)
            .Caption(base.GridColumnDescriptionCaption)
            .Width(650));

        this.AddColumnToGrid(
            GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, visibleIndex: 4)
            .Caption(this.GridColumnCommunicationServerCaption)
            .Width(100)
            .RepositoryItem(this._communicationServersRepositoryItem));

        // The column starts hidden; ShowCommunicationServerColumn makes it visible and sets it as
        // the first grouping level.
        this.gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = false;
    }

    public override void ReInitColumns()
    {
        base.ReInitColumns();

        if (this._isCommunicationServerColumnHidden)
        {
            // Because the column is removed here, the ShowCommunicationServerColumn call below
            // finds no such column and does nothing.
            this.HideCommunicationServerColumnProc();
        }

        this.ShowCommunicationServerColumn();
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        // Commands whose CommandCode is 1 are ignored here and never reach the base state
        // handling.
        if (command.CommandCode != 1)
        {
            base.SetCommandState(command, commandState);
        }
    }

    protected override BarItemVisibility IsVisible(CommandState commandState)
    {
        // Only CommandState.None hides a bar item; every other state shows it.
        return commandState == CommandState.None ? BarItemVisibility.Never : BarItemVisibility.Always;
    }

    #region IListView

    #region Operations

    public override object GetSelectedRowId()
    {
        var VisitZone = this.FocusedRow as VisitZone;

        // Returns -7000 when the focused row is absent or is not a VisitZone.
        return VisitZone?.ID ?? -7000;
    }

    public override void UpdateSelectedRow(object data)
    {
        if (!(data is VisitZone))
        {
            throw new ArgumentException("Invalid param type", "data");
        }

        var VisitZone = data as VisitZone;

        // Single throws unless exactly one zone in the collection has this ID; that zone's slot is
        // then replaced with the new instance.
        this._visitZoneCollection[this._visitZoneCollection.IndexOf(this._visitZoneCollection.Single(ap => ap.ID == VisitZone.ID))] = VisitZone;
    }

    public override void AddRowAndSelectIt(object data)
    {
        if (!(data is VisitZone))
        {
            throw new ArgumentException("Invalid param type", "data");
        }

        this._visitZoneCollection.Add(data as VisitZone);
        // Moves focus to the last row, where Add placed the new zone.
        MoveLast();
    }

    public override void RemoveSelectedRow()
    {
        this._visitZoneCollection.Remove(this.FocusedRow as VisitZone);
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
        (this.FocusedRow as VisitZone).State = 4;
        // ResetBindings makes the grid re-read its rows, so the changed State value is shown.
        this._visitZoneCollection.ResetBindings();
    }

    #endregion

    #endregion IListView

    #region Properties

    #region IVisitZoneListViewEvents

    public new IVisitZoneListViewEvents EventsHandler
    {
        // The cast throws if the base handler was set to an object that does not implement
        // IVisitZoneListViewEvents.
        get { return (IVisitZoneListViewEvents)base.EventsHandler; }
        set { base.EventsHandler = value; }
    }

    #endregion IVisitZoneListViewEvents

    #endregion Properties

    #region IVisitZoneListViewLocalizableElements

    #region Messages

    public void FillControls(VisitZone[] VisitZones)
    {
        // Each call replaces the bound collection, so edits made to the previous collection are no
        // longer shown.
        this._visitZoneCollection = new VisitZoneCollection(VisitZones.ToList());
        this.DataSource = this._visitZoneCollection;
    }

    public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
    {
        ((RepositoryItemLookUpEditBase)this._communicationServersRepositoryItem).DataSource = communicationServers;
    }

    public string GridColumnCommunicationServerCaption { get; set; }

    public void ShowCommunicationServerColumn()
    {
        if (this.gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
        {
            // Any later call groups rows by server again, even if the grouping was changed in the
            // meantime.
            this.gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
            this.gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
        }
    }

    public void HideCommunicationServerColumn()
    {
        this._isCommunicationServerColumnHidden = true;
        this.HideCommunicationServerColumnProc();
    }

    private void HideCommunicationServerColumnProc()
    {
        // Does nothing when the column is already gone, so repeated hide calls are harmless.
        if (!this.gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
        {
            return;
        }

        GridColumn column = this.gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
        this.gridView.Columns.Remove(column);
    }
    #endregion

    #region Commands

    public void OnTestCommand()
    {
        // Does nothing when no events handler is assigned.
        EventsHandler?.OnTestCommand();
    }

    #endregion

    #endregion
}
