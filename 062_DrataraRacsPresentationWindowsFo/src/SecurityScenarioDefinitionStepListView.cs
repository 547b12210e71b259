/*
 * Shows the steps of a security scenario definition in a grid, sorted by their Index. FillControls
 * copies the given steps into a SecurityScenarioDefinitionStepCollection and binds it as the
 * grid's data source. UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow then change that
 * same collection, so FillControls has to run before any of them. InitGridColumns builds the
 * columns from the caption properties, and the action type column uses an image combo box that
 * gets its items from FillActionTypes. A tooltip handler shows the full text of message and
 * parameter cells, and a deleted notice on the notification column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.Specification;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Services.Images;
using Dratara.Application.Presenters.Core;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Builders;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SecurityScenarioDefinitionStepListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ISecurityScenarioDefinitionStepListView
    {
        /// <summary>
        /// Set only by FillControls, and stays null until it is first called.
        /// </summary>
        private SecurityScenarioDefinitionStepCollection _securityScenarioDefinitionStepCollection;
        /// <summary>
        /// Created once in the constructor and shared by every row of the action type column, so
        /// items added through FillActionTypes apply to all rows.
        /// </summary>
        private readonly RepositoryItemImageComboBox _actionTypeRepositoryItem;
        private GridColumn _gridColumnMessage;
        private GridColumn _gridColumnActionParameters;
        public SecurityScenarioDefinitionStepListView()
        {
            InitializeComponent();
            _actionTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _actionTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.False;
            // Gives the combo box the SVG images for the step action list, with HTML drawing
            // turned off.
            _actionTypeRepositoryItem.HtmlImages = SystemImageService.GetEnumListSvgImageCollection(ListType.SecurityScenarioDefinitionStepAction);
        }

        protected override void InitGridColumns()
        {
            // Assigned here, so any row whose action type is null shows
            // CommonTextLocalization.NoneText.
            _actionTypeRepositoryItem.NullText = CommonTextLocalization.NoneText;
            // The caption properties are read at this point, so a caption set after this method
            // runs does not reach a column that already exists.
            AddColumnToGrid(GridControlHelper.CreateColumn("Index", 1).SortOrder(ColumnSortOrder.Ascending).SortIndex().AllowSort().SortMode(DevExpress.XtraGrid.ColumnSortMode.Value).Width(50).Caption(GridColumnIndexCaption));
            // Replaces any earlier sorting with one ascending sort on Index, so the grid keeps
            // steps in Index order and not in the order of the collection.
            gridView.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(gridView.Columns["Index"], ColumnSortOrder.Ascending) });
            // The message column and the parameters column are kept in fields because the tooltip
            // handler compares the hovered column against them.
            _gridColumnMessage = GridControlHelper.CreateColumn("Message", 2).Caption(GridColumnMessageCaption).RepositoryItem(RepositoryItemHelper.CreateTextEdit()).Width(300);
            AddColumnToGrid(_gridColumnMessage);
            AddColumnToGrid(GridControlHelper.CreateColumn("ConfirmationRequired", 3).Width(50).Caption(GridColumnConfirmationRequiredCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActionType", 4).Width(100).RepositoryItem(_actionTypeRepositoryItem).Caption(GridColumnActionTypeCaption));
            _gridColumnActionParameters = GridControlHelper.CreateColumn("ActionParametersDescription", 5).Caption(GridColumnActionParametersCaption).Width(200);
            AddColumnToGrid(_gridColumnActionParameters);
            AddColumnToGrid(GridControlHelper.CreateColumn("Active", 6).Width(50).Caption(GridColumnIsActiveCaption));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != (int)CommonCommands.Save)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            var SecurityScenarioDefinitionStepListModel = FocusedRow as SecurityScenarioDefinitionStep;
            // Returns the focused step's ID, or -7000 when the focused row is missing or is not a
            // SecurityScenarioDefinitionStep.
            return SecurityScenarioDefinitionStepListModel != null ? SecurityScenarioDefinitionStepListModel.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null input is ignored here, while AddRowAndSelectIt throws for null because a null
            // value fails its type test.
            if (data == null) return;

            if (!(data is SecurityScenarioDefinitionStep))
                throw new ArgumentException(@"Invalid param type", nameof(data));

            var SecurityScenarioDefinitionStep = data as SecurityScenarioDefinitionStep;
            // Finds the one stored step with the same ID and puts the new object in its slot.
            // Single throws if no step, or more than one step, has that ID.
            _securityScenarioDefinitionStepCollection[_securityScenarioDefinitionStepCollection.IndexOf(_securityScenarioDefinitionStepCollection.Single(ap => ap.ID == SecurityScenarioDefinitionStep.ID))] =
                SecurityScenarioDefinitionStep;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is SecurityScenarioDefinitionStep))
                throw new ArgumentException(@"Invalid param type", nameof(data));

            _securityScenarioDefinitionStepCollection.Add(data as SecurityScenarioDefinitionStep);
            // The new step is appended at the end of the collection, so moving to the last row
            // focuses it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused row's object from the collection. If the focused row is not a
            // step, null is passed to Remove.
            _securityScenarioDefinitionStepCollection.Remove(FocusedRow as SecurityScenarioDefinitionStep);
        }

        public ISecurityScenarioDefinitionStepListViewEvents EventsHandler
        {
            get { return (ISecurityScenarioDefinitionStepListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<SecurityScenarioDefinitionStep> actions)
        {
            // ToList copies the incoming steps, so later changes to the caller's list do not show
            // in the grid.
            _securityScenarioDefinitionStepCollection = new SecurityScenarioDefinitionStepCollection(actions.ToList());
            gridControl.DataSource = _securityScenarioDefinitionStepCollection;


        }

        public void FillActionTypes(IList<ListItem> actionTypeList)
        {
            // Adds the list items as choices with byte values.
            _actionTypeRepositoryItem.AddItemsFromListItems(actionTypeList, typeof(byte), true);
        }

        protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Leaves e.Info untouched for any control other than the grid. On every later path,
            // including the early returns inside try, the finally block sets e.Info.
            if (e.SelectedControl != gridControl)
                return;

            ToolTipControlInfo toolTipCancelInfo = null;

            try
            {
                var hoveredView = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (hoveredView == null)
                    return;

                var hitInfo = hoveredView.CalcHitInfo(e.ControlMousePosition);
                // Only data cells qualify; negative row handles, such as group rows, get no
                // tooltip.
                if (hitInfo.InRowCell && hitInfo.RowHandle >= 0)
                {
                    if (hitInfo.Column == notificationColumn)
                    {
                        // A missing State value becomes "-1" before parsing. Text that is not a
                        // valid sbyte makes Parse throw, and the catch then leaves e.Info null.
                        var status = sbyte.Parse((gridView.GetRowCellValue(hitInfo.RowHandle, "State") ?? "-1").ToString());

                        if (status == (sbyte)EnumObjectStatus.Deleted)
                        {
                            toolTipCancelInfo = new ToolTipControlInfo(
                                new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"),
                                ToolTipObjectDeletedText);
                            // Image index 3 is set on the tooltip controller only when a deleted
                            // notice is shown.
                            toolTipController.ImageIndex = 3;
                        }
                    }
                    else if (hitInfo.Column == _gridColumnActionParameters || hitInfo.Column == _gridColumnMessage)
                    {
                        var tip = hoveredView.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column);
                        // The tooltip shows the cell's full display text. Its object key joins the
                        // row handle and the column, for example row 2 gives "2 - " plus the
                        // column text, so moving to another cell opens a new tooltip.
                        toolTipCancelInfo = new ToolTipControlInfo(hitInfo.RowHandle + " - " + hitInfo.Column, tip);
                    }
                }
            }
            catch
            {
                e.Info = toolTipCancelInfo;
            }
            finally
            {
                e.Info = toolTipCancelInfo;
            }
        }
        #region Grid localization
        /// <summary>
        /// These captions are plain properties; callers must set them before InitGridColumns builds
        /// the columns.
        /// </summary>
        public string GridColumnSecurityScenarioDefinitionID { get; set; }
        public string GridColumnMessageCaption { get; set; }
        public string GridColumnActionTypeCaption { get; set; }
        public string GridColumnActionParametersCaption { get; set; }
        public string GridColumnIndexCaption { get; set; }
        public string GridColumnIsActiveCaption { get; set; }

        public string GridColumnConfirmationRequiredCaption { get; set; }

        public string GridColumnActionTypeRepositoryCaption { get; set; }

        #endregion
    }
}
