/*
 * Lists the remote commands of a composite command in a grid and keeps that grid in step with the
 * results of add, edit and delete. FillControls wraps the given rows in a
 * CompositeCommandRemoteCommandCollection. That collection is both the grid's data source and the
 * list that UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser change, so FillControls has to run before any of them.
 * FillObjectTypes loads the entries for the ObjectType column's image combo. SetCommandState maps
 * the entity-specific add, edit and delete codes onto the generic ones the base list view handles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public partial class CompositeCommandRemoteCommandListView : ListView, ICompositeCommandRemoteCommandListView
    {
        /// <summary>
        /// Set by FillControls and null until then; every row change in this view goes through it.
        /// </summary>
        private CompositeCommandRemoteCommandCollection _compositeCommandRemoteCommandCollection;
        /// <summary>
        /// Shared editor for the ObjectType column, created once per view and filled by
        /// FillObjectTypes.
        /// </summary>
        private readonly RepositoryItemImageComboBox _objectTypeRepository;

        public CompositeCommandRemoteCommandListView(): base()
        {
            InitializeComponent();
            _objectTypeRepository = RepositoryItemHelper.CreateItemImageComboBox();
        }

        protected override void InitGridColumns()
        {
            // The extra header height leaves room for the captions further down that wrap onto
            // several lines.
            this.SetColumnPanelRowHeight(60);
            // Caption properties are read while the columns are built, so a caption set afterwards
            // does not reach its header.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            // ObjectType cells use the shared image combo repository as their editor.
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType", 2).Caption(this.GridColumnObjectTypeCaption)
                                                                        .Width(100)
                                                                        .RepositoryItem(_objectTypeRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectDisplayText", 3).Caption(this.GridColumnObjectNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionDisplayText", 4).Caption(this.GridColumnFunctionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionParameterDisplayText", 5).Caption(this.GridColumnFunctionParameterCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 6).Caption(this.GridColumnRaiseEventsCaption)
                                                                        .Width(100)
                                                                        .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 7).Caption(this.GridColumnCheckAuthorizationForObjectCaption)
                                                                        .HeaderHAlignment(HorzAlignment.Center)
                                                                        .Width(100)
                                                                        .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 8).Caption(this.GridColumnCheckAuthorizationForFunctionParameterCaption)
                                                                        .HeaderHAlignment(HorzAlignment.Center)
                                                                        .Width(150)
                                                                        .HeaderWordWrap(WordWrap.Wrap));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The specific code is swapped for a RoutedCommand carrying the generic Add, Edit
                // or Delete code, so the base applies the state as it would for its own standard
                // command.
                case CommandCode.AddCompositeCommandRemoteCommand:
                    command = new RoutedCommand(CommandCode.Add, null);
                    base.SetCommandState(command, commandState);
                    break;
                case CommandCode.EditCompositeCommandRemoteCommand:
                    command = new RoutedCommand(CommandCode.Edit, null);
                    base.SetCommandState(command, commandState);
                    break;
                case CommandCode.DeleteCompositeCommandRemoteCommand:
                    command = new RoutedCommand(CommandCode.Delete, null);
                    base.SetCommandState(command, commandState);
                    break;
                // Test is ignored here, which leaves its state unchanged.
                case CommandCode.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // FocusedRow may be null or of another type, and in either case the as cast yields
            // null.
            CompositeCommandRemoteCommand compositeCommandRemoteCommand = FocusedRow as CompositeCommandRemoteCommand;
            if (compositeCommandRemoteCommand != null)
            {
                return compositeCommandRemoteCommand.ID;
            }
            // When no remote command row has focus, the fixed value -7000 is returned instead of
            // an ID.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null result is ignored and leaves the grid unchanged.
            if (data == null)
            {
                return;
            }
            if (!(data is CompositeCommandRemoteCommand))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            CompositeCommandRemoteCommand compositeCommandRemoteCommand = data as CompositeCommandRemoteCommand;
            // The row is matched by ID, not by reference: Single finds the stored item with the
            // same ID, IndexOf gives its position, and the new object replaces it there. For rows
            // with IDs 4, 9 and 12 and data with ID 9, index 1 is replaced. Single throws
            // InvalidOperationException if no row or more than one row has that ID.
            _compositeCommandRemoteCommandCollection[_compositeCommandRemoteCommandCollection.IndexOf(_compositeCommandRemoteCommandCollection
                                                        .Single(command => command.ID == compositeCommandRemoteCommand.ID))] = compositeCommandRemoteCommand;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // Null data also fails this type check and throws.
            if (!(data is CompositeCommandRemoteCommand))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _compositeCommandRemoteCommandCollection.Add(data as CompositeCommandRemoteCommand);
            // Moving to the last row puts focus on the row just appended.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused item from the bound collection by reference.
            _compositeCommandRemoteCommandCollection.Remove(FocusedRow as CompositeCommandRemoteCommand);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CompositeCommandRemoteCommand).State = (byte)CommandState.DeletedOrChangedByOthers;
            // Only a property of the item changed, so ResetBindings is called to make the bound
            // grid re-read the rows and show the new State.
            _compositeCommandRemoteCommandCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed view of the same handler, and the getter's cast
        /// expects a handler of that type.
        /// </summary>
        public new ICompositeCommandRemoteCommandListViewEvents EventsHandler
        {
            get
            {
                return (ICompositeCommandRemoteCommandListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IListViewEvents)value;
            }
        }

        public void FillControls(IList<CompositeCommandRemoteCommand> compositeCommandRemoteCommands)
        {
            // ToList hands the collection a new list, so later row changes never touch the
            // caller's list. Calling this again replaces both the collection and the data source.
            this._compositeCommandRemoteCommandCollection = new CompositeCommandRemoteCommandCollection(compositeCommandRemoteCommands.ToList());
            DataSource = this._compositeCommandRemoteCommandCollection;
        }
        
        public void FillObjectTypes(IList<ListItem> types)
        {
            // Combo items are built from the list items, with their values typed as short.
            ImageComboBoxEditExtension.AddItemsFromListItems(_objectTypeRepository, types, typeof(short), false);
        }

        public void OnTestCommand()
        {
            // With no handler attached, the Test command does nothing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// These captions are read when InitGridColumns builds the columns, so they must be set
        /// before that.
        /// </summary>
        public string GridColumnObjectTypeCaption { get; set; }
        public string GridColumnObjectNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionParameterCaption { get; set; }
        public string GridColumnRaiseEventsCaption { get; set; }
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
    }
}
