/*
 * Handles the toolbar's check-all and uncheck-all buttons. Each handler sets the Enable flag on
 * every credential in the list last given to FillCredentials, and brackets the change with a grid
 * data update.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CheckableCredentialListControl : XtraUserControl, ICheckableListControl
    {
        /// <summary>
        /// This is the same list object that is bound to the grid, so the grid and these handlers
        /// edit the same credentials.
        /// </summary>
        private IList<CheckableAccessCredential> _checkableAccessCredentials;

        private void BtnCheckAllItemClick(object sender, ItemClickEventArgs e)
        {
            // BeginDataUpdate holds off grid refreshes until EndDataUpdate, so the grid re-reads
            // the rows once after all flags have changed.
            gridViewCredentials.BeginDataUpdate();
            _checkableAccessCredentials.ForEach(credential => credential.Enable = true);
            gridViewCredentials.EndDataUpdate();
        }

        private void BtnUncheckAllItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewCredentials.BeginDataUpdate();
            _checkableAccessCredentials.ForEach(credential => credential.Enable = false);
            gridViewCredentials.EndDataUpdate();
        }
    }
}
