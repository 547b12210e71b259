using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Base of the sources' parameters pages: a user control that reads its parameters from its
    /// fields, with a wait dialog and error messages of its own.
    /// </summary>
    public abstract class ImportSourceParametersEdit : UserControl, IImportSourceParametersEdit
    {
        private Form _waitDialog;

        /// <summary>
        /// Shows what is wrong beside the fields of the page.
        /// </summary>
        protected readonly ErrorProvider errorProvider;

        protected ImportSourceParametersEdit()
        {
            errorProvider = new ErrorProvider { ContainerControl = this };
        }

        public IImportSourceParameters ImportSourceParameters => GetImportSourceParametersFromView();

        protected abstract IImportSourceParameters GetImportSourceParametersFromView();

        public virtual void FillParameters(IImportSourceParameters parameters)
        {
        }

        public virtual bool ValidateParameters()
        {
            return true;
        }

        public virtual bool SupportingDependentsObjectsInCheckListView()
        {
            return false;
        }

        /// <summary>
        /// Shows a small modeless dialog with the text while a long call runs on this thread.
        /// </summary>
        protected void ShowWaitDialog(string text, string caption)
        {
            CloseWaitDialog();
            _waitDialog = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(320, 60)
            };
            _waitDialog.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            _waitDialog.Show(FindForm());
            _waitDialog.Refresh();
        }

        protected void CloseWaitDialog()
        {
            if (_waitDialog == null)
                return;
            _waitDialog.Close();
            _waitDialog.Dispose();
            _waitDialog = null;
        }

        protected void ShowError(string message)
        {
            MessageBox.Show(FindForm(), message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
