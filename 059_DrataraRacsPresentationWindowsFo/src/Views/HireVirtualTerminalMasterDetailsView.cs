/*
 * Composes the hire terminal list, its details, and the focused terminal's input, function key and
 * output lists into one view by passing all five to the base. The three tab text setters address
 * TabGroup.TabPages by position.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The hire terminals document: their list above the focused one's details, inputs, function keys and outputs.
    /// </summary>
    public class HireVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IHireVirtualTerminalMasterDetailsView
    {
        public HireVirtualTerminalMasterDetailsView()
            : base(new HireVirtualTerminalListView(), new HireVirtualTerminalDetailsView(), new VirtualTerminalInputListView(),
                new VirtualTerminalFunctionKeyListView(), new VirtualTerminalOutputListView())
        {
        }

        public new IHireVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IHireVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The indices follow the order of the last three views passed to the base: inputs 1,
        /// function keys 2, outputs 3. Reordering those arguments means changing these indices.
        /// </summary>
        public string TabInputsText { set => TabGroup.TabPages[1].Text = value; }

        public string TabFunctionKeysText { set => TabGroup.TabPages[2].Text = value; }

        public string TabOutputsText { set => TabGroup.TabPages[3].Text = value; }
    }
}
