/*
 * Shows the function keys assigned to power supplies as rows of a DevExpress grid and keeps that
 * grid in step with the presenter's edits. The presenter fills it with FillControls, which
 * supplies the rows, and with FillFunctionKeys and FillFunctions, which supply the lists behind
 * two lookup columns. The lookup editors and the column captions are wired up in InitGridColumns,
 * so the caption properties must be set before it runs and the Fill methods for the lookups only
 * work after it. Add, update and remove all go through one private collection that is also the
 * grid's DataSource. A cell-style handler shades keys that have no device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using HorzAlignment = DevExpress.Utils.HorzAlignment;
using Dratara.Presentation.Utils.Helpers;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Pohled pro zobrazování seznamu funkcí přiřazených funkčním klávesám pro konkrétní napájecí zdroje.
    /// </summary>
    public class PowerSupplyFunctionKeyListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IPowerSupplyFunctionKeyListView, IPowerSupplyFunctionKeyListViewEvents
    {
        /// <summary>
        /// Kolekce přiřazených funkčních kláves napájecích zdrojů.
        /// </summary>
        private PowerSupplyFunctionKeyCollection _powerSupplyFunctionKeyCollection;

        /// <summary>
        /// Lookup editor for the second FunctionKeyID column. It is created in InitGridColumns and
        /// given its items by FillFunctionKeys, and it is null before InitGridColumns has run.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionKeyRepositoryItem;
        /// <summary>
        /// Lookup editor for the FunctionCode column. It is created in InitGridColumns and filled
        /// by FillFunctions, and like the field above it stays null until then.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepositoryItem;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Konstruktor pohledu.
        /// </summary>
        public PowerSupplyFunctionKeyListView()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent, so it applies to every cell the
            // grid paints from then on.
            gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(CustomRowCellStyle);
        }

        /// <summary>
        /// Zvýrazní funkční klávesy, které nejsou přiřazeny k žádnému zařízení.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomRowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // GetRow returns the object bound to the handle, and `as` yields null for anything
            // else, so such cells keep the default appearance.
            var powerSupplyFunctionKey = gridView.GetRow(e.RowHandle) as PowerSupplyFunctionKey;
    
            if (powerSupplyFunctionKey != null)
            {
                // A FunctionKey with no DeviceObjectID value is treated as not assigned to a
                // device, and only those rows get the inactive shading.
                if (!powerSupplyFunctionKey.FunctionKey.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.FunctionKeysInactiveBackgroundColor);
                    // For a selected row, the inactive colour is replaced by Transparent, so
                    // selected unassigned rows are drawn without the inactive shading.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        #region Základní metody

        /// <summary>
        /// Metoda inicializuje grid pohledu.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The header row is made taller here, which leaves room for the columns below whose
            // captions use HeaderWordWrap.
            SetColumnPanelRowHeight(60);

            // FunctionKeyID is bound twice, once here as a plain ID column and once at position 2
            // with a lookup editor. The second argument of CreateColumn runs from 1 to 13 across
            // the columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1, false, 0, "", -1).Caption("ID").Width(50));
            // This column is hidden and removed from the customization form, but the Link call on
            // the lookup column below refers to FunctionKeyName.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyName", 1, false, 0, "", -1).Visible(false).VisibleInCustomizationForm(false));

            // The editor stores ID and displays Name. Its dropdown shows ID and Name at widths 20
            // and 80, and the Name caption is read from the property at this moment.
            _functionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                    .AddColumn("ID", "ID", 20)
                    .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);
            // Link passes 1076 together with FunctionKeyName and FunctionKeyID. The number is
            // handed over unchanged.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2, false, 0, "", -1)
                .Caption(GridColumnFunctionKeyCaption)
                .Width(200)
                .RepositoryItem(_functionKeyRepositoryItem)
                .Link(1076, "FunctionKeyName", "FunctionKeyID")
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3, false, 0, "", -1)
                .Caption(GridColumnFunctionKeyNumberCaption)
                .Width(100));

            // The editor stores a function's Code and displays CodeAndName. Its dropdown has a
            // single column with no header row.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4, false, 0, "", -1).Caption(GridColumnFunctionCaption)
                .Width(400).RepositoryItem(_functionRepositoryItem));

            // The remaining columns are plain bound columns. Their captions come from the
            // properties at the bottom of the class, as they stand when this method runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5, false, 0, "", -1).Caption(GridColumnRaiseEventsCaption).Width(70).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6, false, 0, "", -1).Caption(GridColumnLogicFunctionCaption).Width(70).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7, false, 0, "", -1).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 11, false, 0, "", -1).Caption(GridColumnParameterTypeCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 12, false, 0, "", -1).Caption(GridColumnParameterValueCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 13, false, 0, "", -1).Caption(GridColumnDescriptionCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
        }


        /// <summary>
        /// Codes 1130, 1131 and 1132 drive the add, edit and delete buttons, both on
        /// ListControlToolbar and as bar items. Code 1 is ignored, and any other code goes to the
        /// base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1130:
                    // The command state is applied only while the matching visibility property is
                    // Always. For example, with AddButtonVisibility set to Never, a 1130 state
                    // leaves both add buttons untouched and the code does not reach the base
                    // either.
                    if (AddButtonVisibility != BarItemVisibility.Always)
                        break;
                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    // Tag stores a bool that is false only for CommandState.Hidden, so Disabled
                    // and Enabled both give true.
                    barAdd.Tag = commandState != CommandState.Hidden;
                    break;
                case 1131:
                    if (EditButtonVisibility != BarItemVisibility.Always)
                        break;
                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Hidden;
                    break;
                case 1132:
                    if (DeleteButtonVisibility != BarItemVisibility.Always)
                        break;
                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Hidden;
                    break;
                // Code 1 is swallowed here, so the base class never sees it.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Chování podle typu pohledu - Override

        //zjistema ID vybraného řádku
        public override object GetSelectedRowId()
        {
            // Returns the ID of the focused PowerSupplyFunctionKey. If FocusedRow is anything
            // else, it returns -7000 in its place.
            var row = FocusedRow as PowerSupplyFunctionKey;
            if (row != null)
                return row.ID;
            return -7000;
        }

        //aktualizuje vybraný řádek v listu
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without error, while a non-null argument of the wrong
            // type throws ArgumentException.
            if (data == null) return;
            if (!(data is PowerSupplyFunctionKey))
                throw new ArgumentException("Invalid param type", "data");

            var newRow = data as PowerSupplyFunctionKey;
            // The row is replaced in place by matching on ID. For example, if ID 5 sits at index
            // 2, item 2 becomes newRow. Single throws when no row, or more than one row, has that
            // ID.
            _powerSupplyFunctionKeyCollection[_powerSupplyFunctionKeyCollection.IndexOf(_powerSupplyFunctionKeyCollection.Single(ap => ap.ID == newRow.ID))] = newRow;
        }

        //přidá řádek do listu
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PowerSupplyFunctionKey))
                throw new ArgumentException("Invalid param type", "data");

            // The new row is added to the bound collection, and MoveLast is then called to put the
            // focus on it.
            _powerSupplyFunctionKeyCollection.Add(data as PowerSupplyFunctionKey);
            MoveLast();
        }

        //zmaže řádek z listu
        public override void RemoveSelectedRow()
        {
            // Removes whatever FocusedRow is, cast with `as`, so a focused row of another type
            // reaches Remove as null.
            _powerSupplyFunctionKeyCollection.Remove(FocusedRow as PowerSupplyFunctionKey);
        }

        //když se daný řádek odstraní v jiné seanci, dojde ke změně stavu řádku
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // The focused row's State is set to 4, and ResetBindings then makes the bound grid
            // reread its rows so the change shows.
            var row = FocusedRow as PowerSupplyFunctionKey;
            if (row != null)
                row.State = 4;
            _powerSupplyFunctionKeyCollection.ResetBindings();
        }

        #endregion

        #region Eventy

        /// <summary>
        /// This property hides the base property with a typed view of the same handler. The getter
        /// throws InvalidCastException when the stored handler does not implement
        /// IPowerSupplyFunctionKeyListViewEvents, and a null handler comes back as null.
        /// </summary>
        public new IPowerSupplyFunctionKeyListViewEvents EventsHandler
        {
            get { return (IPowerSupplyFunctionKeyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Implementace IPowerSupplyFunctionKeyListView

        /// <summary>
        /// Metoda naplní grid pohledu PowerSupplyFunctionKey.
        /// </summary>
        /// <param name="powerSupplyFunctionKeys">Kolekce PowerSupplyFunctionKey.</param>
        public void FillControls(PowerSupplyFunctionKey[] powerSupplyFunctionKeys)
        {
            // A new collection is built from a list copy of the array, and it replaces the
            // previous one both here and as the grid's DataSource. A null array throws at ToList.
            _powerSupplyFunctionKeyCollection = new PowerSupplyFunctionKeyCollection(powerSupplyFunctionKeys.ToList());
            DataSource = _powerSupplyFunctionKeyCollection;
        }

        /// <summary>
        /// Metoda naplní repository item o funkční klávesy.
        /// </summary>
        /// <param name="functionKeys">Kolekce FunctionKey.</param>
        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            // The list is assigned as it is, so this must be called after InitGridColumns has
            // created the editor.
            _functionKeyRepositoryItem.DataSource = functionKeys;
        }

        /// <summary>
        /// Metoda naplní repository item o funkce.
        /// </summary>
        /// <param name="functions">Kolekce Function.</param>
        public void FillFunctions(IList<Function> functions)
        {
            // The list is assigned as it is, so this must be called after InitGridColumns has
            // created the editor.
            _functionRepositoryItem.DataSource = functions;
        }

        #endregion

        #region Testování pro ovládání grafické aplikace

        /// <summary>
        /// Metoda předá testovací příkaz obsluze událostí pohledu.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        /// <summary>
        /// Titulek sloupce - Funkční klávesa.
        /// </summary>
        public string GridColumnFunctionKeyCaption
        {
            // InitGridColumns copies the caption values when it builds the columns, so later
            // changes to these properties do not rename headers that already exist.
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Název funkční klávesy.
        /// </summary>
        public string GridColumnFunctionKeyRepositoryItemNameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek číslem funkční klávesy.
        /// </summary>
        public string GridColumnFunctionKeyNumberCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Funkce.
        /// </summary>
        public string GridColumnFunctionCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek repository itemu sloupce - Funkce.
        /// </summary>
        public string GridColumnFunctionRepositoryItemNameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Kód repositoryItemu sloupce - Funkce.
        /// </summary>
        public string GridColumnFunctionRepositoryItemNameCode
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Vyvolat události.
        /// </summary>
        public string GridColumnRaiseEventsCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Kontrolovat autorizaci přístupového bodu.
        /// </summary>
        public string GridColumnCheckAuthorizationForAccessPointCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Vyžadovat autentizaci.
        /// </summary>
        public string GridColumnAuthenticationRequiredCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Kontrolovat autorizaci parametru funkce.
        /// </summary>
        public string GridColumnCheckAuthorizationForFunctionParameterCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Zkontrolovat autorizaci objektu.
        /// </summary>
        public string GridColumnCheckAuthorizationForObjectCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Typ konfigurovaného parametru.
        /// </summary>
        public string GridColumnParameterTypeCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Hodnota konfigurovaného parametru.
        /// </summary>
        public string GridColumnParameterValueCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Titulek sloupce - Logická funkce.
        /// </summary>
        public string GridColumnLogicFunctionCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Uvolní použité prostředky.
        /// </summary>
        /// <param name="disposing">True, pokud se mají uvolnit spravované prostředky.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent. It is disposed only on the managed
            // path, before the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializace komponent pohledu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
