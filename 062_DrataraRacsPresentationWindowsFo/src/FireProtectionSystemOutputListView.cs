/*
 * Shows fire protection system outputs in a grid and works like the input list. FillControls wraps
 * the outputs in a new collection and binds it as the data source. Update, removal and disposal
 * then act on that collection.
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

    public class FireProtectionSystemOutputListView : FireProtectionSystemObjectListView, IFireProtectionSystemOutputListView
    {
        #region Implementation of IFireProtectionSystemOutputListView

        public string GridColumnFpsZoneNameCaption { get; set; }

        #endregion

        #region Implementation of IFireProtectionSystemObjectListViewEvents

        /// <summary>
        /// When nothing is focused or the focused row is not an output, -7000 is returned.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as FireProtectionSystemOutput)?.ID ?? -7000;

        #endregion

        #region Implementation of IListView

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is FireProtectionSystemOutput))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            // Throws unless exactly one row matches the ID. The matched row is replaced at its
            // index, which keeps its place in the grid.
            var updatedAP = (FireProtectionSystemOutput)data;
            _fireProtectionSystemOutputsCollection[
                _fireProtectionSystemOutputsCollection.IndexOf(
                    _fireProtectionSystemOutputsCollection.Single(ap => ap.ID == updatedAP.ID))] = updatedAP;
        }

        public void FillControls(IList<FireProtectionSystemOutput> outputs)
        {
            // The outputs are copied with ToList into a fresh collection, and that collection
            // becomes the grid's data source.
            _fireProtectionSystemOutputsCollection = new FireProtectionSystemOutputCollection(outputs.ToList());
            DataSource = _fireProtectionSystemOutputsCollection;
        }

        public override void DisposeView()
        {
            _fireProtectionSystemOutputsCollection.Clear();
            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            _fireProtectionSystemOutputsCollection.Remove(FocusedRow as FireProtectionSystemOutput);
        }

        #endregion

        /// <summary>
        /// Begins empty, so clearing or removing before FillControls affects no rows.
        /// </summary>
        private FireProtectionSystemOutputCollection _fireProtectionSystemOutputsCollection =
    new FireProtectionSystemOutputCollection(new List<FireProtectionSystemOutput>());

        private RepositoryItemLookUpEdit _fpsZonesRepositoryItem;
    }
}
