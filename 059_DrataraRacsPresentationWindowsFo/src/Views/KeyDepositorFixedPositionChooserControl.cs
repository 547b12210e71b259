// The plainest working form of KeyDepositorFixedPositionChooserControl (the key position popup's content: a key
// depositor's fixed positions 1 to 192, the range the asset details name, and a button that chooses none), which no file holds.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class KeyDepositorFixedPositionChooserControl : XtraUserControl
    {
        private readonly ListBoxControl _positions = new ListBoxControl { Dock = DockStyle.Fill };
        private readonly SimpleButton _btnNone = new SimpleButton { Dock = DockStyle.Bottom, Text = "None" };

        public KeyDepositorFixedPositionChooserControl()
        {
            _positions.DataSource = Enumerable.Range(1, 192).Select(p => (short)p).ToList();
            _positions.SelectedIndex = -1;
            Controls.Add(_positions);
            Controls.Add(_btnNone);
            _btnNone.Click += (s, e) => ClearButtonEventHandler?.Invoke(this, e);
        }

        /// <summary>Raised when the operator chooses no position.</summary>
        public event EventHandler ClearButtonEventHandler;

        public short? SelectedValue { get; private set; }

        public string NoneBtnText
        {
            set { _btnNone.Text = value; }
        }

        public void SetSelectedValue(short position)
        {
            SelectedValue = position;
        }

        public void ClearSelection()
        {
            SelectedValue = null;
            _positions.SelectedIndex = -1;
        }

        /// <summary>Shows the chosen position as the focused row.</summary>
        public void FocusSelectedValue()
        {
            _positions.SelectedIndex = SelectedValue > 0 && SelectedValue <= _positions.ItemCount ? SelectedValue.Value - 1 : -1;
        }

        /// <summary>From now on, the focused row is the chosen position.</summary>
        public void AssignRowChangedEvents()
        {
            _positions.SelectedIndexChanged -= PositionsSelectedIndexChanged;
            _positions.SelectedIndexChanged += PositionsSelectedIndexChanged;
        }

        private void PositionsSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedValue = (short?)_positions.SelectedValue;
        }
    }
}
