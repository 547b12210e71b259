// The plainest working form of the dialog that sets a device object's output to a pattern for a test, which no file
// holds (see PlainOutputEditView).
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The output named, with the pattern and priority it is to be set to, and the settings beside them.</summary>
    public class DeviceObjectOutputSetPatternView : PlainOutputEditView, IDeviceObjectOutputSetPatternView
    {
        public DeviceObjectOutputSetPatternView()
        {
            SetRowVisible(function, false);
            SetRowVisible(outputCommands, false);
        }

        public new IDeviceObjectOutputSetPatternViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceObjectOutputSetPatternViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The output row shows the one output the pattern is for.</summary>
        public new void SetOutputName(int outputId, string outputName)
        {
            Fill(output, new[] { outputId }, id => id, id => outputName);
            Select(output, outputId);
        }

        public void SetDefaultValues(OutputLinkDefault outputLinkDefault, bool setPriority = true) { }
        public void BlockSettingsAndSetTextToControls(bool withSavingControlValues) => BlockSettings(withSavingControlValues);
        public void UnblockSettingsAndRestoreControlValues() => UnblockSettings();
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
