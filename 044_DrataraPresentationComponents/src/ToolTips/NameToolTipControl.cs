using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;

namespace Dratara.Presentation.Components.ToolTips
{
    /// <summary>
    /// Tooltip of a map element that has no state of its own: its custom text or name, or the
    /// deleted-object text for an element whose object was deleted.
    /// </summary>
    internal class NameToolTipControl : XtraUserControl
    {
        private readonly MapLocalizationTool _mapLocalizationTool;
        private readonly LabelControl _labelObjectName;

        public NameToolTipControl(MapLocalizationTool mapLocalizationTool)
        {
            _mapLocalizationTool = mapLocalizationTool;
            _labelObjectName = new LabelControl { Dock = DockStyle.Fill, AutoSizeMode = LabelAutoSizeMode.None };
            Controls.Add(_labelObjectName);
            Height = 24;
        }

        /// <summary>
        /// An empty custom text falls back to the element's name.
        /// </summary>
        public void FillControl(PointerMapElement element)
        {
            SetText(!element.CustomText.IsNullOrEmpty() ? element.CustomText : element.Name);
        }

        public void FillControlForDeletedObject()
        {
            SetText(_mapLocalizationTool.ElementDeletedText);
        }

        private void SetText(string text)
        {
            _labelObjectName.Text = text;
            MinimumSize = new Size(TextRenderer.MeasureText(text ?? string.Empty, _labelObjectName.Font).Width + 6, Height);
            MaximumSize = MinimumSize;
        }
    }
}
