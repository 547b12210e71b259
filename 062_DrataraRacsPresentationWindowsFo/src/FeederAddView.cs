/*
 * Implements the add-feeder screen as an AddView with the IFeederAddView contract, delegating
 * almost all display and input to the embedded FeederDetailsControl. Product, input, output and
 * function-key lookups and default values come in through the fill methods. Captions come in
 * through write-only setters, and the entered values go back out through getters that read the
 * details control each time. Validation errors are routed to four editors of that control. The
 * Test command is raised to the typed events handler, but its command state is kept away from the
 * base view.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Dratara.Application.Views.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;

    public partial class FeederAddView : AddView, IFeederAddView
    {
        public FeederAddView()
        {
            this.InitializeComponent();

            // Must run after InitializeComponent, since FeederDetailsControl is only created
            // there; from then on the add screen shows no ID field.
            this.FeederDetailsControl.HideFieldID();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Commands with the Test code stop here, so the base view never receives their state;
            // every other command passes through unchanged. For example, Test with any
            // CommandState leaves the view exactly as it was.
            if (command.CommandCode != Commands.CommandIDs.Test)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            // The base ClearControls is not called, so clearing is left entirely to the details
            // control.
            FeederDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Passes the result together with the name, description, product and release-output
            // editors, in that order. The input and function-key editors are not passed, so they
            // are not among the error targets.
            ShowErrors(validationResult, new[]
                {
                    this.FeederDetailsControl.txtName, 
                    this.FeederDetailsControl.txtDescription, 
                    this.FeederDetailsControl.lueProduct, 
                    this.FeederDetailsControl.lueReleaseOutput
                }
            );
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter casts the stored handler, so an
        /// unset handler reads as null. A handler of another type stored through the base property
        /// throws InvalidCastException when read here.
        /// </summary>
        public new IFeederAddViewEvents EventsHandler
        {
            get { return (IFeederAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(Domain.MainModule.Entities.Feeder feeder)
        {
            // Defaults are shown through FillControls, the same call that displays a feeder, so
            // they appear in the editors as a feeder's own values would.
            FeederDetailsControl.FillControls(feeder);
        }

        public void FillProducts(System.Collections.Generic.IList<Domain.MainModule.Entities.Product> products)
        {
            FeederDetailsControl.FillProducts(products);
        }

        public void FillInputs(System.Collections.Generic.IList<Dratara.Domain.Common.Entities.DeviceObject> inputs)
        {
            // Inputs and outputs are both DeviceObject lists and go to separate physical-input and
            // physical-output fillers, so passing them swapped would fill the wrong editors.
            FeederDetailsControl.FillPhysicalInputs(inputs);
        }

        public void FillOutputs(System.Collections.Generic.IList<Dratara.Domain.Common.Entities.DeviceObject> outputs)
        {
            FeederDetailsControl.FillPhysicalOutputs(outputs);
        }

        public void FillFunctionKeyCodes(int[] alreadyUsedFunctionKeys)
        {
            // The array of function keys already in use is forwarded unchanged; the details
            // control decides what to do with it.
            this.FeederDetailsControl.FillFunctionKeyCodes(alreadyUsedFunctionKeys);
        }

        public string FeederName 
        { 
            get { return FeederDetailsControl.FeederName; } 
        }
        
        /// <summary>
        /// The ID getters return int?, so callers must handle null. This view keeps no copy, so
        /// each read reflects the editor's current value.
        /// </summary>
        public int? ProductID 
        { 
            get { return FeederDetailsControl.ProductID; } 
        }

        public int? OrderInputID
        {
            get { return FeederDetailsControl.OrderInputID; }
        }

        public int? OrderFunctionKey
        {
            get { return FeederDetailsControl.OrderFunctionKey; }
        }

        public int? ReleaseOutputID
        {
            get { return FeederDetailsControl.ReleaseOutputID; }
        }

        public int? FailureInputID
        {
            get { return FeederDetailsControl.FailureInputID; }
        }
        
        public int? ReadyInputID
        {
            get { return FeederDetailsControl.ReadyInputID; }
        }
        
        public string Description 
        { 
            get { return FeederDetailsControl.Description; } 
        }
      
        /// <summary>
        /// The null-conditional call makes Test a no-op when no handler is set; otherwise the typed
        /// getter's cast runs first.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These caption setters are write-only and forward straight to the details control, so a
        /// caption cannot be read back through this view. Note that GroupEventInputsText targets
        /// GroupEventsInputsText.
        /// </summary>
        public string LabelName {set { FeederDetailsControl.LabelName = value; }}
        public string LabelProduct {set { FeederDetailsControl.LabelProduct = value; }}
        public string LabelOrderInput {set { FeederDetailsControl.LabelOrderInput = value; }}
        public string LabelOrderFunctionKey { set { FeederDetailsControl.LabelOrderFunctionKey = value; } }
        public string LabelReleaseOutput {set { FeederDetailsControl.LabelReleaseOutput = value; }}
        public string LabelFailureInput {set { FeederDetailsControl.LabelFailureInput = value; }}
        public string LabelReadyInput {set { FeederDetailsControl.LabelReadyInput = value; }}
        public string LabelDescription {set { FeederDetailsControl.LabelDescription = value; }}
        public string GroupGeneralText {set { FeederDetailsControl.GroupGeneralText = value; }}
        public string GroupOrderText {set { FeederDetailsControl.GroupOrderText = value; }}
        public string GroupEventInputsText {set { FeederDetailsControl.GroupEventsInputsText = value; }}
        public string ComboBoxProductNullText { set { FeederDetailsControl.ComboBoxProductNullText = value; } }
        public string ComboBoxFailureInputNullText {set { FeederDetailsControl.ComboBoxFailureInputNullText = value; }}
        public string ComboBoxOrderInputNullText {set { FeederDetailsControl.ComboBoxOrderInputNullText = value; }}
        public string ComboBoxOrderFunctionKeyNullText { set { FeederDetailsControl.ComboBoxOrderFunctionKeyNullText = value; } }
        public string ComboBoxReleaseOutputNullText {set { FeederDetailsControl.ComboBoxReleaseOutputNullText = value; }}
        public string ComboBoxReadyInputNullText {set { FeederDetailsControl.ComboBoxReadyInputNullText = value; }}
        public string GridColumnObjectCaption { set { FeederDetailsControl.GridColumnObjectCaption = value; } }
        public string GridColumnObjectTypeCaption { set { FeederDetailsControl.GridColumnObjectTypeCaption = value; } }
    }
}
