/*
 * A grid list that shows main board control command records and lets the surrounding logic add,
 * replace, remove and mark rows. InitGridColumns lays out the columns and creates two lookup
 * editors, whose choice lists come later from FillControlCommands and FillFunctions. FillControls
 * wraps the records in a collection and binds it as the grid's data source. The row methods then
 * change that same collection, so FillControls must run before any of them. SetCommandState turns
 * command states into the enabled state and visibility of the toolbar and bar items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class MainBoardControlCommandListView : ListView, IMainBoardControlCommandListView
    {
        /// <summary>
        /// The collection bound as DataSource. It is replaced on every FillControls call, and the
        /// row methods all act on whichever instance is current.
        /// </summary>
        private MainBoardControlCommandCollection _powerSupplyControlCommandCollection;
        /// <summary>
        /// This lookup editor is kept in a field so that FillControlCommands can set its DataSource
        /// after the columns already exist.
        /// </summary>
        private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private IContainer components;

        public MainBoardControlCommandListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // The panel row height is set before any column is added. Several headers below wrap
            // their text onto more than one line.
            SetColumnPanelRowHeight(60);

            #region Generic

            // ControlCommandID is added twice. Here it is a plain narrow ID column with no index.
            // It appears again at index 2, shown through the lookup editor.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ControlCommandID")
                .Caption("ID")
                .Width(50));

            // This column is hidden even from the customization form. It exists only so the Link
            // call on the lookup column can refer to ControlCommandName.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ControlCommandName")
                .Visible(false)
                .VisibleInCustomizationForm(false));

            #endregion

            #region Control Command Column

            // The editor is built over the Name and ID fields of the items that
            // FillControlCommands later supplies. Its drop-down shows both fields at widths 20 and
            // 80.
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("ControlCommandID", 2)
                .Caption(GridColumnControlCommandCaption)
                .Width(200)
                .RepositoryItem(_controlCommandRepositoryItem)
                .Link(1082, "ControlCommandName", "ControlCommandID"));

            #endregion

            #region LogicFunction Column

            // The function drop-down has only one column, CodeAndName, so its header is switched
            // off. Its items come from FillFunctions.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName")
                .ShowHeader(false);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            #endregion

            #region Other

            AddColumnToGrid(GridControlHelper
                .CreateColumn("RaiseEvents", 4)
                .Caption(GridColumnRaiseEventsCaption)
                .Width(70)
                .HeaderWordWrap());

            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5)
                .Caption(GridColumnLogicFunctionCaption)
                .Width(70)
                .HeaderWordWrap());

            AddColumnToGrid(GridControlHelper
                .CreateColumn("AuthenticationRequired", 6)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment()
                .Width(100)
                .HeaderWordWrap());

            AddColumnToGrid(GridControlHelper
                .CreateColumn("CheckAuthorizationForAccessPoint", 7)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .Width(100)
                .HeaderHAlignment()
                .HeaderWordWrap());
            
            AddColumnToGrid(GridControlHelper
                .CreateColumn("CheckAuthorizationForObject", 8)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .Width(100)
                .HeaderHAlignment()
                .HeaderWordWrap());

            AddColumnToGrid(GridControlHelper
                .CreateColumn("CheckAuthorizationForFunctionParameter", 9)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .Width(100)
                .HeaderHAlignment()
                .HeaderWordWrap());

            // The index jumps from 9 to 12. No columns with index 10 or 11 are created here.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ControlCommandDescription", 12)
                .Caption(GridColumnDescriptionCaption)
                .Width(100)
                .HeaderHAlignment()
                .HeaderWordWrap());

            #endregion
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each of the three handled codes returns early unless its button visibility is
            // Always, which leaves a hidden button untouched. Otherwise the same state is copied
            // to both the list toolbar button and the matching bar item. Code 1 is ignored on
            // purpose, and any other code goes to the base class.
            switch (command.CommandCode)
            {
                case 1143:
                    if (AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                        return;

                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    // Tag keeps a flag that is false only when the state is Suppressed. A Disabled
                    // state and a Suppressed state can therefore be told apart later.
                    barAdd.Tag = commandState != CommandState.Suppressed;
                    break;

                case 1144:
                    if (EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                        return;

                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Suppressed;
                    break;

                case 1145:
                    if (DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                        return;

                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Suppressed;
                    break;

                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // If no row has focus, or the focused row is not a MainBoardControlCommand, the method
            // returns -7000 instead of an ID.
            return (FocusedRow as MainBoardControlCommand)?.ID ?? -7000;
        }
        
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is skipped silently. Any other type throws.
            if (data == null)
                return;

            if (!(data is MainBoardControlCommand))
                throw new System.ArgumentException("Invalid param type", "data");

            var powerSupplyControlCommand = data as MainBoardControlCommand;

            // The new object replaces the one with the same ID at that item's index. Single throws
            // if no item, or more than one item, has that ID.
            _powerSupplyControlCommandCollection[
                    _powerSupplyControlCommandCollection.IndexOf(
                        _powerSupplyControlCommandCollection.Single(
                            ap => ap.ID == powerSupplyControlCommand.ID)
                    )
                ]
                = powerSupplyControlCommand;
        }

        public override void AddRowAndSelectIt(object data)
        {
            {
                // `null is MainBoardControlCommand` is false, so a null argument also throws here,
                // unlike UpdateSelectedRow.
                if (!(data is MainBoardControlCommand))
                    throw new System.ArgumentException("Invalid param type", "data");

                _powerSupplyControlCommandCollection.Add(data as MainBoardControlCommand);
                // After the add, focus moves to the last row of the grid.
                MoveLast();
            }
        }
        public override void RemoveSelectedRow()
        {
            _powerSupplyControlCommandCollection.Remove(FocusedRow as MainBoardControlCommand);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // The row is kept in the list but its State is set to Removed. ResetBindings then
            // notifies the bound grid so it shows the change.
            if (FocusedRow is MainBoardControlCommand focusedRow)
                focusedRow.State = (byte)DomainObjectState.Removed;

            _powerSupplyControlCommandCollection.ResetBindings();
        }

        public IMainBoardControlCommandListViewEvents EventsHandler
        {
            // The base handler is read with `as`, so a handler of a different type comes back as
            // null. OnTestCommand relies on that and does nothing in that case.
            get => base.EventsHandler as IMainBoardControlCommandListViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(MainBoardControlCommand[] mainBoardControlCommands)
        {
            // ToList throws on a null array. An empty array gives an empty, bound collection.
            this._powerSupplyControlCommandCollection =
                new MainBoardControlCommandCollection(mainBoardControlCommands.ToList());

            DataSource = this._powerSupplyControlCommandCollection;
        }

        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // The editor object is replaced when InitGridColumns runs again. Lists set before that
            // are not carried over to the new editor.
            _controlCommandRepositoryItem.DataSource = controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These captions are read only when InitGridColumns builds the columns. Values set after
        /// the columns exist do not change them.
        /// </summary>
        public string GridColumnControlCommandCaption { get; set; }
        public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnRaiseEventsCaption { get; set; }
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnLogicFunctionCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            // `components` holds the container created in InitializeComponent. It is disposed only
            // on an explicit dispose, and the base class disposes after it.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
