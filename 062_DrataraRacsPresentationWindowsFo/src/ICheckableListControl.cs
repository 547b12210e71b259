/*
 * Defines one interface whose single method returns the selected objects' integer ids as a list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.TreeView.Common;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public interface ICheckableListControl
    {
        IList<int> GetSelectedObjectsIds();
    }
}
