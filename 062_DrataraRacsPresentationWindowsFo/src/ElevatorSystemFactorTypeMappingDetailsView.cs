/*
 * Shows one elevator system factor type mapping record by handing all data and caption work to the
 * details control built in the designer part. Callers set captions through the write-only label
 * properties and pass the record and its lookup lists through the Fill methods, each of which
 * forwards unchanged to that control. When the view loads, all child controls are made read-only.
 * Command states from the base details view are filtered: Print hides its button and Save is
 * ignored.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class ElevatorSystemFactorTypeMappingDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView,
		IElevatorSystemFactorTypeMappingDetailsView
	{
		public ElevatorSystemFactorTypeMappingDetailsView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wired to the Load event in InitializeComponent, so the read-only state is applied when
		/// the view loads.
		/// </summary>
		private void ElevatorSystemFactorTypeMappingDetailControlLoad(object sender, System.EventArgs e)
		{
			SetControlsEditMode();
		}
		private void SetControlsEditMode()
		{
			ControlPropertiesHelper.SetChildrenReadOnly(this, true);
		}

		/// <summary>
		/// Neither Save nor Print calls the base. Save's state change is dropped, and Print hides
		/// the toolbar's print button instead of taking a state.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
			case CommandCodes.AddNew:
				base.SetCommandState(command, commandState);
				// For AddNew, the base handling runs first, then the ID box is enabled but kept
				// read-only, so it can show a value without being edited.
				ElevatorSystemFactorTypeMappingDetailsControl.txtID.Enabled = true;

				ElevatorSystemFactorTypeMappingDetailsControl.txtID.Properties.ReadOnly = true;
				break;
			case CommandCodes.Print:
				base.DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
				break;
			case CommandCodes.Save:
				break;
			default:
				base.SetCommandState(command, commandState);
				break;
			}
		}
		public override void ClearControls()
		{
			ElevatorSystemFactorTypeMappingDetailsControl.ClearControls();
		}

		/// <summary>
		/// The cast throws if a non-null handler of another type was stored through the base; a
		/// null handler reads back as null.
		/// </summary>
		public IElevatorSystemFactorTypeMappingDetailsViewEvents EventsHandler
		{
			get { return (IElevatorSystemFactorTypeMappingDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(ElevatorSystemFactorTypeMapping elevatorSystemFactorTypeMapping)
		{
			ElevatorSystemFactorTypeMappingDetailsControl.FillControls(elevatorSystemFactorTypeMapping);
		}

		public void FillVirtualController(IList<Dratara.Racs.Domain.MainModule.Entities.VirtualController> virtualControllers)
		{
			ElevatorSystemFactorTypeMappingDetailsControl.FillVirtualController(virtualControllers);
		}

		public void FillCredentialAuthenticationFactorType(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes)
		{
			ElevatorSystemFactorTypeMappingDetailsControl.FillCredentialAuthenticationFactorType(credentialAuthenticationFactorTypes);
		}

		public void FillElevatorSystemFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes)
		{
			ElevatorSystemFactorTypeMappingDetailsControl.FillFactorTypes(elevatorSystemFactorTypes);
		}

		/// <summary>
		/// Passes the list to the control's factor value complete order list.
		/// </summary>
		public void FillFactorLengthCompleteOrder(IList<Dratara.Domain.Core.Entities.ListItem> factorValueCompleteOrder)
		{
			ElevatorSystemFactorTypeMappingDetailsControl.FillFactorValueCompleteOrder(factorValueCompleteOrder);
		}

		/// <summary>
		/// These caption setters are write-only and pass the text straight to the matching label on
		/// the inner control.
		/// </summary>
		public string LabelDescription
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelDescription = value; }
		}
		public string GroupGeneralCaption
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.GroupGeneral = value; }
		}
		public string LabelFactorValueCompleteOrder
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelFactorValueCompleteOrder = value; }
		}
		public string LabelFixedFactorValueLength
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelFixedFactorValueLength = value; }
		}
		public string LabelFactorValueLength
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelFactorValueLength = value; }
		}
		/// <summary>
		/// Sets the inner control's elevator system factor type ID label.
		/// </summary>
		public string LabelPortSystemFactorTypeID
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelElevatorSystemFactorTypeID = value; }
		}
		public string LabelAuthenticationFactorTypeID
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelAuthenticationFactorTypeID = value; }
		}
		public string LabelVirtualControllerID
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelVirtualControllerID = value; }
		}	
		public string LabelId
		{
			set { this.ElevatorSystemFactorTypeMappingDetailsControl.LabelId = value; }
		}

	}
}
