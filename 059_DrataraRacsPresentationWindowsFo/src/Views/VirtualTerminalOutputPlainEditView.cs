// The plainest working form of the hire virtual terminal's output add and edit dialogs, which no file holds: the
// output fields (PlainOutputEditView) over the terminal's device objects, and a description.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a virtual terminal output's add and edit dialogs share.</summary>
    public class VirtualTerminalOutputPlainEditView : PlainOutputEditView
    {
        /// <summary>
        /// Created in the constructor under the key "LabelDescription", the same key the
        /// LabelDescription setter passes to SetLabel, so both must change together.
        /// </summary>
        protected readonly TextBox description;

        public VirtualTerminalOutputPlainEditView()
        {
            description = TextField("LabelDescription", "Description");
            // The inherited outputCommands row is hidden, so that field is not offered on these
            // dialogs.
            SetRowVisible(outputCommands, false);
        }

        /// <summary>
        /// Each device object is listed by its ID and shows its DisplayName, or its ObjectName
        /// where DisplayName is null.
        /// </summary>
        public void FillOutputs(IList<DeviceObject> outputs) => Fill(output, outputs, o => o.ID, o => o.DisplayName ?? o.ObjectName);

        /// <summary>
        /// Hides the base method rather than overriding it, so only calls made through this type
        /// select the first mode; a call through a base-typed reference fills the list without
        /// selecting.
        /// </summary>
        public new void FillTriggeringMode(IList<ListItem> triggeringModes)
        {
            base.FillTriggeringMode(triggeringModes);
            SelectFirstTriggeringMode();
        }

        /// <summary>
        /// Fills the list through the base method, without the first-mode selection that
        /// FillTriggeringMode adds.
        /// </summary>
        public void FillTriggeringModeWithoutSelectingFirst(IList<ListItem> triggeringModes) => base.FillTriggeringMode(triggeringModes);
        public void SetDefaultValues(OutputLinkDefault outputLinkDefault, bool setPriority = true) { }
        public void BlockSettingsAndSetTextToControls(bool withSavingControlValues) => BlockSettings(withSavingControlValues);
        public void UnblockSettingsAndRestoreControlValues() => UnblockSettings();
        public string Description => description.Text;
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        /// <summary>
        /// These caption setters take their text and drop it, because this form has no control to
        /// carry it.
        /// </summary>
        public string GroupFunctionText { set { } }
        public string NotApplicableText { set { } }
        public string TooLargeNumberOfCyclesText { set { } }
        public string ComboBoxOutputColumnUsageLimitCaption { set { } }
        public string GridColumnDeviceCaption { set { } }
        public string GridColumnObjectTypeCaption { set { } }
        public string GridColumnRsAddressCaption { set { } }
        public string GridColumnDescriptionCaption { set { } }
        public string GridColumnCommentCaption { set { } }
        public string LueClearButtonText { set { } }
        public string LueEditButtonTooltipTitleText { set { } }
        public string LueEditButtonToolTipDesc { set { } }
    }
}
