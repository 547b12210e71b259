/*
 * Implements the list-control interface. FillCredentials binds the caller's list to the grid and
 * keeps the same reference, so checkbox edits change those objects. GetSelectedObjectsIds later
 * reads back the IDs whose Enable flag is set. The write-only properties set the column and button
 * captions.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CheckableCredentialListControl : ICheckableListControl
    {
        public void FillCredentials(IList<CheckableAccessCredential> accessCredentials)
        {
            _checkableAccessCredentials = accessCredentials;
            gridControlCredentials.DataSource = _checkableAccessCredentials;
        }

        public IList<int> GetSelectedObjectsIds()
        {
            // Before any FillCredentials call, this returns an empty list rather than null.
            if (_checkableAccessCredentials == null) return new List<int>();

            // List order is kept: with credentials 3, 7 and 9, and only 7 and 9 checked, the
            // result is [7, 9].
            List<int> selected = _checkableAccessCredentials.Where(credential => credential.Enable).Select(credential => credential.ID).ToList();

            return selected;
        }

        public string GridColumnCredentialNameCaption
        {
            set { gridColumnCredentialName.Caption = value; }
        }

        public string GridColumnAccessUserCaption
        {
            set { gridColumnAccessUser.Caption = value; }
        }

        public string ButtonCheckAllText
        {
            set { btnCheckAll.Caption = value; }
        }

        public string ButtonUncheckAllText
        {
            set { btnUncheckAll.Caption = value; }
        }
    }
}
