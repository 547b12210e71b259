using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Services.Colors;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Data.Validation;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Defines the <see cref="CustomFieldDefinitionOptimisticConcurrencyView" />.
    /// </summary>
    public partial class CustomFieldDefinitionOptimisticConcurrencyView
        : OptimisticConcurrencyView,
        ICustomFieldDefinitionOptimisticConcurrencyView
    {
        #region Constructor

        /// <summary>
        ///  Constructor  
        /// </summary>
        public CustomFieldDefinitionOptimisticConcurrencyView() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected functions

        /// <summary>
        ///  Initialization of grid columns  
        /// </summary>
        protected override void InitGridColumns()
        {
            // Column names are plain strings, so the compiler does not check them against
            // CustomFieldDefinition properties. Captions are read when this method runs, so they
            // take effect only if they are set before it. The ID column gets no caption.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("TargetObjectCode", 3).Caption(GridColumnTargetObjectCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ScreenLabel", 4).Caption(GridColumnScreenLabelCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ScreenToolTip", 5).Caption(GridColumnScreenToolTipCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(400));
        }

        #endregion

        #region ICustomFieldDefinitionOptimisticConcurrencyView Members

        #region Methods

        /// <summary>
        /// Executed to set view's specified command`s state.
        /// </summary>
        /// <param name="command">Command which state should be changed.</param>
        /// <param name="commandState">Command state that should be set.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 stops here and is ignored by this view. Every other code goes to the
            // base handling.
            switch (command.CommandCode)
            {
                case 1:
                   
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        ///  Gets or sets the EventsHandler  
        /// </summary>
        public new ICustomFieldDefinitionOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                // This is a hard cast. It throws if the base handler was set to an object that
                // does not implement this interface.
                return (ICustomFieldDefinitionOptimisticConcurrencyViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
       
        /// <summary>
        ///  Fills view's controls with specified data.
        /// </summary>
        /// <param name="orginal"> Orginal param   type CustomFieldDefinition</param>
        /// <param name="current"> Current param   type CustomFieldDefinition</param>
        /// <param name="stored"> Stored param   type CustomFieldDefinition</param>
        public void FillControls(
            CustomFieldDefinition orginal,
                            CustomFieldDefinition current,
        CustomFieldDefinition stored
        )
        {
            // The `as` casts give null for a null argument, or if the entity is not an
            // IConcurrencyAffectedObject. In either case the state assignments below throw, so all
            // three arguments must be non-null.
            Orginal = orginal as IConcurrencyAffectedObject;
            Current = current as IConcurrencyAffectedObject;
            Stored = stored as IConcurrencyAffectedObject;
            // Each copy is tagged with its role: original is Old, current is New, stored is
            // Conflict. This is how the three rows are told apart.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
           // The list order fixes the row order in the grid: original, then current, then stored.
           DataSource = new List<CustomFieldDefinition>() { Orginal as CustomFieldDefinition ,  Current as CustomFieldDefinition ,  Stored as CustomFieldDefinition  };
            // This flag is set last, only after every state and the data source are in place.
            ControlsAreFiled = true;
        }

        #endregion

        #endregion

        #region ICustomFieldDefinitionOptimisticConcurrencyViewLocalizableElements Members

      

        /// <summary>
        /// Sets the caption of the TargetObjectCode grid column.
        /// </summary>
        public string GridColumnTargetObjectCaption { private get; set; }

        /// <summary>
        /// Sets the caption of the ScreenLabel grid column.
        /// </summary>
        public string GridColumnScreenLabelCaption { private get; set; }

        /// <summary>
        /// Sets the caption of the ScreenToolTip grid column.
        /// </summary>
        public string GridColumnScreenToolTipCaption { private get; set; }

        /// <summary>
        /// Sets the caption of the IsRequired grid column.
        /// </summary>
        public string GridColumnIsRequiredCaption { private get; set; }

        /// <summary>
        /// Sets the caption of the DefaultValue grid column.
        /// </summary>
        public string GridColumnDefaultValueCaption { private get; set; }

        #endregion

        #region IBaseViewEvents Members

        /// <summary>
        /// Executed when automated test command has been invoked.
        /// </summary>
        public void OnTestCommand()
        {
            // If no handler is attached, the test command is ignored.
            EventsHandler?.OnTestCommand();
        }
        #endregion


        #region Class overrides

        /// <summary>
        /// Releases the resources used by the view.
        /// </summary>
        /// <param name="disposing">
        /// Indicate whether managed or unmanaged resources should be released.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The null check keeps disposal from failing when the designer has not created the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            // The base view is disposed after this view's own components.
            base.Dispose(disposing);
        }
        #endregion
    }
}
