namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using Domain.MainModule.Entities;
    using Application.Views.StandardView;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using DevExpress.XtraEditors.Repository;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Domain.Core.Entities;

    public partial class KoneTurnstileDisplayAddView : AddView, IKoneTurnstileDisplayAddView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KoneTurnstileDisplayAddView"/> class.
        /// </summary>
        public KoneTurnstileDisplayAddView()
        {
            // Creates the details control that every member below forwards to.
            InitializeComponent();
        }

        #endregion Constructors

        #region AddView Overrides

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            KoneTurnstileDisplayDetailsControl.ClearControls();
        }

        /// <summary>
        /// Shows the validation errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the editors passed here can show a validation error. An editor left out gets no
            // error mark, so add any newly validated field to this list.
            ShowErrors(validationResult,
                KoneTurnstileDisplayDetailsControl.txtName,
                KoneTurnstileDisplayDetailsControl.txtDescription,
                KoneTurnstileDisplayDetailsControl.lueAccessPoint,
                KoneTurnstileDisplayDetailsControl.lueSourceFloor,
                KoneTurnstileDisplayDetailsControl.lueKoneTerminal);
        }

        #endregion AddView Overrides

        #region Implementation of IKoneTurnstileDisplayAddView

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IKoneTurnstileDisplayAddViewEvents EventsHandler
        {
            get
            {
                return (IKoneTurnstileDisplayAddViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
        
        /// <summary>
        /// Sets the default values of the view's controls.
        /// </summary>
        /// <param name="koneTurnstileDisplay">The Kone turnstile display.</param>
        public void SetDefaultValues(KoneTurnstileDisplay koneTurnstileDisplay)
        {
            // The given display's values are written into the editors as the starting point for a
            // new entry.
            KoneTurnstileDisplayDetailsControl.FillControls(koneTurnstileDisplay);
        }

        /// <summary>
        /// Fills the access points.
        /// </summary>
        /// <param name="accessPoints">The access points.</param>
        public void FillAccessPoints(IList<AccessPoint> accessPoints)
        {
            KoneTurnstileDisplayDetailsControl.FillAccessPoints(accessPoints);
        }
        
        /// <summary>
        /// Fills the terminals look up edit.
        /// </summary>
        /// <param name="terminals">The terminals.</param>
        public void FillTerminals(Dictionary<int, string> terminals)
        {
            // Dictionary keys are unique, so there is at most one entry per terminal ID.
            KoneTurnstileDisplayDetailsControl.FillTerminals(terminals);
        }

        /// <summary>
        /// Fills the source floors.
        /// </summary>
        /// <param name="floors">The floors.</param>
        public void FillSourceFloors(IList<Floor> floors)
        {
            KoneTurnstileDisplayDetailsControl.FillSourceFloors(floors);
        }

        /// <summary>
        /// Fills the source sides.
        /// </summary>
        /// <param name="koneSides">The KONE sides.</param>
        public void FillSourceSides(IList<ListItem> koneSides)
        {
            KoneTurnstileDisplayDetailsControl.FillSourceSides(koneSides);
        }

        /// <summary>
        /// Gets the Kone turnstile display name.
        /// </summary>
        public string TurnstileDisplayName
        {
            get 
            {
                return KoneTurnstileDisplayDetailsControl.TurnstileDisplayName;
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get
            {
                // Read straight from the text box as typed, unlike the other values, which pass
                // through the details control's own properties.
                return KoneTurnstileDisplayDetailsControl.txtDescription.Text;
            }
        }

        /// <summary>
        /// Gets the access point ID.
        /// </summary>
        public int AccessPointID
        {
            get
            {
                return KoneTurnstileDisplayDetailsControl.AccessPointID;
            }
        }

        /// <summary>
        /// Gets the terminal ID.
        /// </summary>
        public int TerminalId
        {
            get { return KoneTurnstileDisplayDetailsControl.TerminalID; }
        }

        /// <summary>
        /// Gets the source floor ID.
        /// </summary>
        public int SourceFloorId
        {
            get
            {
                return KoneTurnstileDisplayDetailsControl.SourceFloorId;
            }
        }

        /// <summary>
        /// Gets the source side.
        /// </summary>
        public byte SourceSide
        {
            get
            {
                return KoneTurnstileDisplayDetailsControl.SourceSide;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [audit record].
        /// </summary>
        public bool AuditRecord
        {
            get
            {
                return KoneTurnstileDisplayDetailsControl.AuditRecord;
            }
        }

        /// <summary>
        /// Sets the label Kone turnstile display text.
        /// </summary>
        public string LabelTurnstileDisplayName
        {
            // The label setters are write-only; the text set here is never read back by this view.
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelName = value;
            }
        }

        /// <summary>
        /// Sets the label access point text.
        /// </summary>
        public string LabelAccessPoint
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelAccessPoint = value;
            }
        }

        /// <summary>
        /// Sets the label terminal id text.
        /// </summary>
        public string LabelTerminalId
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelKoneTerminal = value;
            }
        }

        /// <summary>
        /// Sets the label source floor text.
        /// </summary>
        public string LabelSourceFloor
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelSourceFloor = value;
            }
        }

        /// <summary>
        /// Sets the label source side text.
        /// </summary>
        public string LabelSourceSide
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelSourceSide = value;
            }
        }

        /// <summary>
        /// Sets the label audit record text.
        /// </summary>
        public string LabelAuditRecord
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelAuditRecord = value;
            }
        }

        /// <summary>
        /// Sets the label description text.
        /// </summary>
        public string LabelDescription
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.LabelDescription = value;
            }
        }

        /// <summary>
        /// Sets the combobox column name text.
        /// </summary>
        public string ComboboxColumnNameText
        {
            set
            {
                KoneTurnstileDisplayDetailsControl.ComboboxColumnNameText = value;
            }
        }

        /// <summary>
        /// Sets the combobox null text.
        /// </summary>
        public string ComboboxNullText
        {
            set
            {
                // Text the lookups show while nothing is chosen.
                KoneTurnstileDisplayDetailsControl.ComboboxNullText = value;
            }
        }
        
        #endregion Implementation of IKoneTurnstileDisplayAddView
    }
}
