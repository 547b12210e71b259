/*
 * Lists the PIN factors shared by more than one credential, one grid row per factor, with Report
 * and Close buttons. Two fills feed it: the factors and the owner list. Each fill stores its list
 * and rebuilds every row from both, so they may come in either order. The five columns are created
 * the first time their captions are set, from the constructor; later caption sets only rename
 * them. Report forwards to the events handler, and Close goes through the base cancel path.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list of PIN factors that more than one credential shares, in its plainest form: a grid of the factors
    /// (credential ID and name, owner, factor ID and name), Report and Close.
    /// </summary>
    public class NonUniquePinFactorListView : DialogView, INonUniquePinFactorListView
    {
        /// <summary>A row of the grid.</summary>
        public class Row
        {
            public int? CredentialId { get; set; }

            public string CredentialName { get; set; }

            public string Owner { get; set; }

            public int FactorId { get; set; }

            public string FactorName { get; set; }
        }

        private readonly GridControl _grid;
        private readonly GridView _gridView;
        private readonly SimpleButton _btnReport;
        private readonly SimpleButton _btnClose;
        /// <summary>
        /// Both lists start empty, so a rebuild before the other fill arrives simply leaves owners
        /// or rows blank.
        /// </summary>
        private IList<CredentialAuthenticationFactor> _factors = new List<CredentialAuthenticationFactor>();
        private IList<ListItem> _owners = new List<ListItem>();

        public NonUniquePinFactorListView()
        {
            Caption = "Duplicated PIN factors";
            _grid = new GridControl { Name = "gridControl" };
            _gridView = new GridView(_grid) { Name = "gridView" };
            _grid.MainView = _gridView;
            // The grid is read-only; rows change only through the fill methods.
            _gridView.OptionsBehavior.Editable = false;
            _gridView.OptionsView.ShowGroupPanel = false;
            _btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };
            _btnClose = new SimpleButton { Name = "btnClose", Text = "Close" };
            // When the handler is missing or of another type, the click does nothing.
            _btnReport.Click += (s, e) => (EventsHandler as INonUniquePinFactorListViewEvents)?.OnReportCommand();
            _btnClose.Click += (s, e) => OnCancelCommand();
            var layout = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layout.Controls.AddRange(new Control[] { _grid, _btnReport, _btnClose });
            layout.Root.GroupBordersVisible = false;
            // The grid takes 600 by 272 at the top. The two 90-pixel buttons sit in a row at y
            // 272: Report starts at 420 and Close at 510, so they end at 600, level with the
            // grid's right edge.
            layout.Root.Items.Add(new LayoutControlItem { Name = "itemGrid", Control = _grid, TextVisible = false, Location = new Point(0, 0), Size = new Size(600, 272) });
            layout.Root.Items.Add(new LayoutControlItem { Name = "itemReport", Control = _btnReport, TextVisible = false, Location = new Point(420, 272), Size = new Size(90, 28) });
            layout.Root.Items.Add(new LayoutControlItem { Name = "itemClose", Control = _btnClose, TextVisible = false, Location = new Point(510, 272), Size = new Size(90, 28) });
            Controls.Add(layout);
            Size = new Size(600, 320);
            // No columns exist yet, so each of these five sets adds one column through SetColumn.
            GridColumnCredentialIdCaption = "Credential ID";
            GridColumnCredentialNameCaption = "Credential";
            GridColumnOwnerCaption = "Owner";
            GridColumnFactorIdCaption = "Factor ID";
            GridColumnFactorNameCaption = "Factor";
        }

        /// <summary>
        /// The field names must match the property names of Row for the grid to bind them.
        /// </summary>
        public string GridColumnCredentialIdCaption { set { SetColumn("CredentialId", 0, value); } }

        public string GridColumnCredentialNameCaption { set { SetColumn("CredentialName", 1, value); } }

        public string GridColumnOwnerCaption { set { SetColumn("Owner", 2, value); } }

        public string GridColumnFactorIdCaption { set { SetColumn("FactorId", 3, value); } }

        public string GridColumnFactorNameCaption { set { SetColumn("FactorName", 4, value); } }

        public string BtnCloseCaption { set { _btnClose.Text = value; } }

        public string BtnReportCaption { set { _btnReport.Text = value; } }

        /// <summary>The rows shown.</summary>
        public IList<Row> Rows
        {
            // The grid holds the List of Row built by ShowRows. Before the first fill its source
            // is null, so an empty, unbound list is returned.
            get { return (_grid.DataSource as IList<Row>) ?? new List<Row>(); }
        }

        public void FillControls(IList<CredentialAuthenticationFactor> nonUniquePinFactors)
        {
            // A null list is treated as empty.
            _factors = nonUniquePinFactors ?? new List<CredentialAuthenticationFactor>();
            ShowRows();
        }

        public void FillCredentialsOwnerList(IList<ListItem> listItems)
        {
            _owners = listItems ?? new List<ListItem>();
            ShowRows();
        }

        public void ShowReport(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText)
        {
            _grid.ShowPrintPreview();
        }

        private void ShowRows()
        {
            // Owner is the name of the first owner item whose ID equals the factor's credential
            // ID, or null when none matches. For credential 3 and owner items with IDs 1 and 3, it
            // is the name of item 3. CredentialName is null when the factor has no loaded
            // credential.
            _grid.DataSource = _factors.Select(f => new Row
            {
                CredentialId = f.AccessCredentialID,
                CredentialName = f.AccessCredential?.Name,
                Owner = _owners.FirstOrDefault(o => o.ID == f.AccessCredentialID)?.Name,
                FactorId = f.ID,
                FactorName = f.Name
            }).ToList();
        }

        private void SetColumn(string fieldName, int index, string caption)
        {
            // ColumnByFieldName gives null when the grid has no column for the field; only then is
            // a new 120-pixel column added. Setting a caption again therefore renames the column
            // and never adds a duplicate.
            var column = _gridView.Columns.ColumnByFieldName(fieldName);
            if (column == null)
            {
                _gridView.Columns.Add(GridControlHelper.CreateColumn(fieldName, index + 1).Caption(caption).Width(120));
                return;
            }
            column.Caption = caption;
        }
    }
}
