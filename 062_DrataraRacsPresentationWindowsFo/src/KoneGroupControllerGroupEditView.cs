/*
 * Shows a KONE group-controller group in an edit view by hosting one details control (docked to
 * fill, above the OK/Cancel bar) and forwarding most interface members to it. Callers push text
 * through the write-only label and caption properties, load data with FillControls and the two
 * port fillers, and read the edited values back through the get-only properties and
 * GetControllers. The view keeps no state of its own besides the designer's controls, so every
 * read reflects what the inner control holds at that moment.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerGroupEditView : EditView, IKoneGroupControllerGroupEditView
    {
        public KoneGroupControllerGroupEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses per command code whether the base edit view gets to apply the state, so a new
        /// command code reaches the base through the default branch unless a case is added for it.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // New is swallowed: it is neither passed to the base nor acted on here, so any
                // handling the base has for New never runs in this view.
                case CommandCode.New:
                    break;
                case CommandCode.OK:
                    base.SetCommandState(command, commandState);
                    // Runs after the base has applied the OK state and ignores commandState, so
                    // once OK's state has been set the ID box stays read-only until something else
                    // resets ReadOnly; ClearControls does not touch it here.
                    KoneGroupControllerGroupDetailsControl.txtID.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            KoneGroupControllerGroupDetailsControl.ClearControls();
        }

        /// <summary>
        /// Passes the validation result together with exactly these four editors; the GCAC and
        /// RCGIF enable flags and the controllers grid are not in the list.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(
                validationResult,
                KoneGroupControllerGroupDetailsControl.txtName,
                KoneGroupControllerGroupDetailsControl.txtDescription,
                KoneGroupControllerGroupDetailsControl.lueGroupControllerPort,
                KoneGroupControllerGroupDetailsControl.lueRemoteCallGivingCommunicationPort
            );
        }

        /// <summary>
        /// Hides the base property with the typed interface; the getter casts whatever the base
        /// holds, so a handler of another type throws InvalidCastException, while null comes back
        /// as null.
        /// </summary>
        public IKoneGroupControllerGroupEditViewEvents EventsHandler
        {
            get => (IKoneGroupControllerGroupEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(KoneGroupControllerGroup koneGroupControllerGroup)
        {
            KoneGroupControllerGroupDetailsControl.FillControls(koneGroupControllerGroup);
        }

        public void FillGroupControllerPorts(Dictionary<int, string> ports)
        {
            KoneGroupControllerGroupDetailsControl.FillGroupControllerPorts(ports);
        }

        public void FillRemoteCallGivingPorts(Dictionary<int, string> ports)
        {
            KoneGroupControllerGroupDetailsControl.FillRemoteCallGivingPorts(ports);
        }

        /// <summary>
        /// Returns the list the inner control builds from its controllers grid; this view adds no
        /// filtering or copying of its own.
        /// </summary>
        public IList<KoneGroupControllerController> GetControllers()
        {
            return KoneGroupControllerGroupDetailsControl.GetControllers();
        }

        /// <summary>
        /// The label and caption properties are write-only and hold no value here: each assignment
        /// goes straight to the inner control, so they take effect only after InitializeComponent
        /// has created it in the constructor.
        /// </summary>
        public string LabelKoneID
        {
            set => KoneGroupControllerGroupDetailsControl.LabelID = value;
        }

        public string LabelName
        {
            set => KoneGroupControllerGroupDetailsControl.LabelName = value;
        }

        public string LabelDescription
        {
            set => KoneGroupControllerGroupDetailsControl.LabelDescription = value;
        }

        public string LabelEnableGCAC
        {
            set => KoneGroupControllerGroupDetailsControl.LabelEnableGCAC = value;
        }

        public string LabelGCACCommunicationPort
        {
            set => KoneGroupControllerGroupDetailsControl.LabelGCACCommunicationPort = value;
        }

        public string LabelEnableRCGIF
        {
            set => KoneGroupControllerGroupDetailsControl.LabelEnableRCGIF = value;
        }

        public string LabelRCGIFCommunicationPort
        {
            set => KoneGroupControllerGroupDetailsControl.LabelRCGIFCommunicationPort = value;
        }

        public string GroupKonePropertiesCaption
        {
            set => KoneGroupControllerGroupDetailsControl.GroupKonePropertiesCaption = value;
        }

        public string GroupControllersCaption
        {
            set => KoneGroupControllerGroupDetailsControl.GroupControllersCaption = value;
        }

        public string GroupGCACInterface
        {
            set => KoneGroupControllerGroupDetailsControl.GroupGCACInterface = value;
        }

        public string GroupRCGIFInterface
        {
            set => KoneGroupControllerGroupDetailsControl.GroupRCGIFInterface = value;
        }

        public string GridColumnControllerNameCaption
        {
            set => KoneGroupControllerGroupDetailsControl.GridColumnControllerNameCaption = value;
        }

        /// <summary>
        /// These getters read the inner control's current values on each access, with no caching,
        /// so they must be read before ClearControls if the entered data is needed.
        /// </summary>
        public string GroupName => KoneGroupControllerGroupDetailsControl.GroupName;

        public string Description => KoneGroupControllerGroupDetailsControl.Description;

        public bool EnableGCACInterface => KoneGroupControllerGroupDetailsControl.EnableGCACInterface;

        public int GCACCommunicationPort => KoneGroupControllerGroupDetailsControl.GCACCommunicationPort;

        public bool EnableRCGIFInterface => KoneGroupControllerGroupDetailsControl.EnableRCGIFInterface;

        public int RCGIFCommunicationPort => KoneGroupControllerGroupDetailsControl.RCGIFCommunicationPort;

        public string GridColumnControllerAddressCaption
        {
            set => KoneGroupControllerGroupDetailsControl.GridColumnControllerAddressCaption = value;
        }
    }
}
