using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// The controllers' communication states, as the main window shows them in a dialog: a list of
    /// the controllers with their states, a refresh button that asks the presenter for new states
    /// (which it hands back through RefreshViewData), and F1 for the help file.
    /// </summary>
    public class ControllerStateViewDataView : XtraForm
    {
        private readonly GridControl _grid = new GridControl { Dock = DockStyle.Fill };
        private readonly SimpleButton _buttonRefresh = new SimpleButton { Dock = DockStyle.Bottom, Text = "Refresh" };

        public ControllerStateViewDataView(IList<ControllerDataWithState> data)
        {
            StartPosition = FormStartPosition.CenterParent;
            Width = 640;
            Height = 420;
            KeyPreview = true;
            Controls.Add(_grid);
            Controls.Add(_buttonRefresh);
            _buttonRefresh.Click += (sender, e) => RefreshButtonClick?.Invoke(this, EventArgs.Empty);
            KeyDown += ControllerStateViewDataViewKeyDown;
            RefreshViewData(data);
        }

        public event EventHandler RefreshButtonClick;

        public string HelpFilePath { get; set; }

        /// <summary>Shows the states given; may be called from another thread while the dialog is open.</summary>
        public void RefreshViewData(IList<ControllerDataWithState> states)
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() => _grid.DataSource = states));
            else
                _grid.DataSource = states;
        }

        private void ControllerStateViewDataViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && !string.IsNullOrEmpty(HelpFilePath))
                Help.ShowHelp(this, HelpFilePath);
        }
    }
}
