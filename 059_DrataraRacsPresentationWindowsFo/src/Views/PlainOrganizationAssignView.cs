// The plainest working form of the organization's assign dialogs, which no file holds.
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Base of the plain dialogs that assign objects to an organization: the grid of the objects and, above it, the
    /// organization's access level to those assigned.
    /// </summary>
    public class PlainOrganizationAssignView<T> : PlainEntityAssignView<T> where T : class
    {
        private readonly ImageComboBoxEdit _cmbAccessLevel = new ImageComboBoxEdit { Name = "cmbAccessLevel" };
        private readonly LayoutControlItem _itemAccessLevel;

        protected PlainOrganizationAssignView(params string[] fields)
            : base(fields)
        {
            _itemAccessLevel = AddEditorRow(_cmbAccessLevel);
        }

        public string LabelAccessLevel
        {
            set { _itemAccessLevel.Text = value; }
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            _cmbAccessLevel.Properties.Items.Clear();
            _cmbAccessLevel.AddItemsFromListItems(accessLevels, typeof(int));
            _cmbAccessLevel.SelectedIndex = 0;
        }

        public int AccessLevel
        {
            get { return _cmbAccessLevel.EditValue.AsIntValue(); }
        }
    }
}
