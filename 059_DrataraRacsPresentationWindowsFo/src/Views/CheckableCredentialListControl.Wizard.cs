using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The credential list as the person wizard's credentials page uses it: without the holder column, the ticked
    /// credentials themselves, a credential found and ticked by its ID, and a button that asks for a credential.
    /// </summary>
    public partial class CheckableCredentialListControl
    {
        private SimpleButton _btnFindCredential;

        public SimpleButton BtnFindCredential
        {
            get
            {
                if (_btnFindCredential == null)
                {
                    _btnFindCredential = new SimpleButton { Name = "btnFindCredential", Text = "Find credential", Dock = DockStyle.Top };
                    Controls.Add(_btnFindCredential);
                }
                return _btnFindCredential;
            }
        }

        public void HideAccessUserColumn()
        {
            gridColumnAccessUser.Visible = false;
        }

        public IList<CheckableAccessCredential> GetSelectedObjects()
        {
            if (_checkableAccessCredentials == null)
            {
                return new List<CheckableAccessCredential>();
            }
            gridViewCredentials.CloseEditor();
            return _checkableAccessCredentials.Where(credential => credential.Enable).ToList();
        }

        /// <summary>Ticks the credential and focuses its row; false when the list does not hold it.</summary>
        public bool SelectAndCheckCredential(int credentialId)
        {
            var credential = _checkableAccessCredentials?.FirstOrDefault(c => c.ID == credentialId);
            if (credential == null)
            {
                return false;
            }
            credential.Enable = true;
            gridViewCredentials.RefreshData();
            gridViewCredentials.FocusedRowHandle = _checkableAccessCredentials.IndexOf(credential);
            return true;
        }
    }
}
