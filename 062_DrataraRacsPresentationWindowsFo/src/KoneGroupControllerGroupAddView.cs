/*
 * An add view for a KoneGroupControllerGroup that holds no state of its own: every fill, caption,
 * value read and control clear is forwarded to the embedded
 * KoneGroupControllerGroupDetailsControl. SetCommandState filters commands by their code before
 * the AddView base sees them, and ShowValidatingErrors points a validation result at four inputs
 * of the details control. The presenter sets captions and fills lookups through the
 * IKoneGroupControllerGroupAddView members, then reads entered values back through the getters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <inheritdoc cref="IKoneGroupControllerGroupAddView" />
    public partial class KoneGroupControllerGroupAddView : AddView, IKoneGroupControllerGroupAddView
    {
        /// <summary>
        /// Compared with ICommand.CommandCode in SetCommandState; code 1 is the OK command and code
        /// 3 the view command.
        /// </summary>
        private const short CommandCodeOk = 1;
        private const short CommandCodeView = 3;

        #region CONSTRUCTORS

        public KoneGroupControllerGroupAddView()
        {
            // Creates the details control; every member below dereferences it, so none of them may
            // run before this.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Code 1 hits an empty case, so the base never applies the new state to the OK command
        /// here; code 3 applies the base state and then locks the ID box; every other code goes
        /// straight to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodeOk:
                    break;

                case CommandCodeView:
                    base.SetCommandState(command, commandState);
                    // Set after the base call, so the ID box stays read-only once the view
                    // command's state has been applied.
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
        /// ShowErrors gets only these four controls, so errors are shown against name, description
        /// and the two port lookups and not against the ID box or the controller grid.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[]
            {
                KoneGroupControllerGroupDetailsControl.txtName,
                KoneGroupControllerGroupDetailsControl.txtDescription,
                KoneGroupControllerGroupDetailsControl.lueGroupControllerPort,
                KoneGroupControllerGroupDetailsControl.lueRemoteCallGivingCommunicationPort
            });
        }
        #region IKoneGroupControllerGroupAddView Members
        /// <summary>
        /// Hides the base property with a typed one; the getter casts the stored handler, so a
        /// handler that does not implement IKoneGroupControllerGroupAddViewEvents throws
        /// InvalidCastException on read.
        /// </summary>
        public new IKoneGroupControllerGroupAddViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerGroupAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(KoneGroupControllerGroup koneGroupControllerGroup)
        {
            KoneGroupControllerGroupDetailsControl.FillControls(koneGroupControllerGroup);
        }

        /// <summary>
        /// The dictionary is handed to the details control as is, with its int keys and string
        /// values.
        /// </summary>
        public void FillGroupControllerPorts(Dictionary<int, string> ports)
        {
            KoneGroupControllerGroupDetailsControl.FillGroupControllerPorts(ports);
        }

        public void FillRemoteCallGivingPorts(Dictionary<int, string> ports)
        {
            KoneGroupControllerGroupDetailsControl.FillRemoteCallGivingPorts(ports);
        }
        
        /// <summary>
        /// Gives back whatever list the details control builds from its controller grid.
        /// </summary>
        public IList<KoneGroupControllerController> GetControllers()
        {
            return KoneGroupControllerGroupDetailsControl.GetControllers();
        }

        /// <summary>
        /// The caption properties are write-only; each setter pushes its text into the details
        /// control at the moment it is assigned.
        /// </summary>
        public string LabelKoneID
        {
            set { KoneGroupControllerGroupDetailsControl.LabelID = value; }
        }

        public string LabelName
        {
            set { KoneGroupControllerGroupDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { KoneGroupControllerGroupDetailsControl.LabelDescription = value; }
        }

        public string LabelEnableGCAC
        {
            set { KoneGroupControllerGroupDetailsControl.LabelEnableGCAC = value; }
        }

        public string LabelGCACCommunicationPort
        {
            set { KoneGroupControllerGroupDetailsControl.LabelGCACCommunicationPort = value; }
        }
         
        public string LabelEnableRCGIF
        {
            set { KoneGroupControllerGroupDetailsControl.LabelEnableRCGIF = value; }
        }

        public string LabelRCGIFCommunicationPort
        {
            set { KoneGroupControllerGroupDetailsControl.LabelRCGIFCommunicationPort = value; }
        }

        public string GroupKonePropertiesCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GroupKonePropertiesCaption = value; }
        }

        public string GroupControllersCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GroupControllersCaption = value; }
        }

        public string GroupGCACInterface
        {
            set { KoneGroupControllerGroupDetailsControl.GroupGCACInterface = value; }
        }

        public string GroupRCGIFInterface
        {
            set { KoneGroupControllerGroupDetailsControl.GroupRCGIFInterface = value; }
        }

        public string GridColumnControllerNameCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GridColumnControllerNameCaption = value; }
        }

        /// <summary>
        /// These getters read the details control at call time, so they return what is on screen
        /// when the presenter asks.
        /// </summary>
        public string GroupName
        {
            get { return KoneGroupControllerGroupDetailsControl.GroupName;}
        }

        public string Description
        {
            get { return KoneGroupControllerGroupDetailsControl.Description;}
        }

        public bool EnableGCACInterface
        {
            get { return KoneGroupControllerGroupDetailsControl.EnableGCACInterface; }

        }

        /// <summary>
        /// Passed through as an int; any range check is left to the details control or to
        /// validation.
        /// </summary>
        public int GCACCommunicationPort
        {
            get { return KoneGroupControllerGroupDetailsControl.GCACCommunicationPort; }
        }

        public bool EnableRCGIFInterface
        {
            get { return KoneGroupControllerGroupDetailsControl.EnableRCGIFInterface; }

        }

        public int RCGIFCommunicationPort
        {
            get { return KoneGroupControllerGroupDetailsControl.RCGIFCommunicationPort; }
        }

        /// <summary>
        /// Sets the caption of the address column in the controller grid, alongside
        /// GridColumnControllerNameCaption.
        /// </summary>
        public string GridColumnControllerAddressCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GridColumnControllerAddressCaption = value; }
        }

        #endregion
    }
}
