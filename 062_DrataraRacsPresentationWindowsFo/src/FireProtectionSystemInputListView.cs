/*
 * Shows fire protection system inputs in a grid and lets each row pick a zone from a lookup list.
 * FillControls wraps the given inputs in a collection and binds it as the grid's data source.
 * UpdateSelectedRow, RemoveSelectedRow and DisposeView then change that same collection.
 * InitGridColumns builds the zone lookup editor and its column. FillFpsZones fills that editor
 * afterwards, so it needs InitGridColumns to have run first.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using System.Linq;

    using DevExpress.XtraEditors.Repository;

    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;

    using GridColumnExtension = Dratara.Presentation.Utils.Extensions.GridColumnExtension;
    using GridControlHelper = Dratara.Presentation.Utils.Helpers.GridControlHelper;
    using RepositoryItemHelper = Dratara.Presentation.Utils.Helpers.RepositoryItemHelper;
    using RepositoryItemLookUpEditExtension = Dratara.Presentation.Utils.Extensions.RepositoryItemLookUpEditExtension;

    public class FireProtectionSystemInputListView : FireProtectionSystemObjectListView, IFireProtectionSystemInputListView
    {

        #region Implemetnation of IFireProtectionSystemInputListViewLocalizableElements

        public string GridColumnFpsZoneNameCaption { get; set; }

        #endregion

        #region Implementation of IFireProtectionSystemObjectListViewEvents

        /// <summary>
        /// Returns -7000 when no row is focused or the focused row is not a
        /// FireProtectionSystemInput.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as FireProtectionSystemInput)?.ID ?? -7000;

        #endregion

        #region Implementation of IListView

        public override void UpdateSelectedRow(object data)
        {
            // The type check comes before the cast, so a wrong type raises ArgumentException
            // instead of InvalidCastException.
            if (!(data is FireProtectionSystemInput))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            // Single throws unless exactly one row has this ID. The matched row is replaced at its
            // own index, so the grid keeps the row's position.
            var updatedAP = (FireProtectionSystemInput)data;
            _fireProtectionSystemInputsCollection[
                _fireProtectionSystemInputsCollection.IndexOf(
                    _fireProtectionSystemInputsCollection.Single(ap => ap.ID == updatedAP.ID))] = updatedAP;
        }
        #endregion

        /// <summary>
        /// Before InitGridColumns has run, the repository item is still null and this assignment
        /// throws.
        /// </summary>
        public void FillFpsZones(IList<FireProtectionSystemZone> fpsZones)
        {

            _fpsZonesRepositoryItem.DataSource = fpsZones;
        }

        protected override void InitGridColumns()
        {
            base.InitGridColumns();

            // The lookup shows UserFriendlyName, stores ID as the cell value, adds an
            // FpsObjectName column to the dropdown and hides the dropdown header.
            _fpsZonesRepositoryItem =
                RepositoryItemLookUpEditExtension.ShowHeader(
                    RepositoryItemLookUpEditExtension.AddColumn(
                        RepositoryItemHelper.CreateItemLookUpEdit("UserFriendlyName", "ID", 0),
                        "FpsObjectName", "", 0),
                    false);

            RepositoryItemLookUpEditExtension.NullText(_fpsZonesRepositoryItem, GridColumnFireProtectionObjectNullText);

            // The column binds to RacsFpsZoneID, so the grid stores a zone's ID and the lookup
            // shows its name. GridColumnFpsZoneNameCaption is read only here, so it must be set
            // before this method runs.
            AddColumnToGrid(
                GridColumnExtension.RepositoryItem(
                    GridColumnExtension.Width(
                        GridColumnExtension.Caption(
                            GridControlHelper.CreateColumn("RacsFpsZoneID", 10, false, 0, "", -1),
                            GridColumnFpsZoneNameCaption),
                        150),
                    _fpsZonesRepositoryItem));
        }

        #region Implementation of IFireProtectionInputListView

        public void FillControls(IList<FireProtectionSystemInput> inputs)
        {
            // ToList makes a new list, so later adds or removes in the grid do not change the
            // caller's list. Replacing the field also points later updates and removals at the new
            // data.
            _fireProtectionSystemInputsCollection = new FireProtectionSystemInputCollection(inputs.ToList());
            DataSource = _fireProtectionSystemInputsCollection;
        }

        public override void DisposeView()
        {
            // Empties the bound collection before the base class tears the view down.
            _fireProtectionSystemInputsCollection.Clear();
            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            _fireProtectionSystemInputsCollection.Remove(FocusedRow as FireProtectionSystemInput);
        }

        #endregion

        /// <summary>
        /// Starts as an empty collection, so DisposeView and row operations called before
        /// FillControls work on no rows.
        /// </summary>
        private FireProtectionSystemInputCollection _fireProtectionSystemInputsCollection =
            new FireProtectionSystemInputCollection(new List<FireProtectionSystemInput>());

        private RepositoryItemLookUpEdit _fpsZonesRepositoryItem;
    }
}
