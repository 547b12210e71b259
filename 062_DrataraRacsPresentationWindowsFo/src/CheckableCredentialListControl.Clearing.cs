/*
 * Empties the credential list and grid, and separately detaches the check-all and uncheck-all
 * button handlers.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CheckableCredentialListControl
    {
        public void Clear()
        {
            _checkableAccessCredentials = null;
            gridControlCredentials.DataSource = null;
        }

        public void DisposeControl()
        {
            // After this, clicks on either button no longer reach this control.
            btnCheckAll.ItemClick -= BtnCheckAllItemClick;
            btnUncheckAll.ItemClick -= BtnUncheckAllItemClick;
        }
    }
}
