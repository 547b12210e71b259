// The plainest working form of the SVG simplifier dialog, which no file holds.
using System;
using System.Windows.Forms;
using Dratara.Presentation.Components.Map.SvgSimplifier.Localize;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Shows an SVG file in the simplifier control; OK keeps the simplified drawing, serialized, as the result.
    /// </summary>
    public class SvgSimplifierForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly SvgSimplifierControl _simplifierControl = new SvgSimplifierControl { Dock = DockStyle.Fill };

        public SvgSimplifierForm(Uri svgFileUri)
        {
            Text = SvgSimplifierLocalization.FormCaption;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += (s, e) => SerializedResult = _simplifierControl.GetSerializedData();
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_simplifierControl);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _simplifierControl.LoadDataToMapControl(svgFileUri);
        }

        /// <summary>The simplified drawing as the reduced-SVG serializer writes it.</summary>
        public byte[] SerializedResult { get; private set; }
    }
}
