using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Services.Colors;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Defines the <see cref="CustomFieldDefinitionValueAddView" />.
    /// </summary>
    public partial class CustomFieldDefinitionValueAddView
        : AddView,
        ICustomFieldDefinitionValueAddView
    {
        #region Constructor

        /// <summary>
        ///  Constructor  
        /// </summary>
        public CustomFieldDefinitionValueAddView() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region IAddView Members

        #region Methods

        /// <summary>
        /// Executed to set view's specified command`s state.
        /// </summary>
        /// <param name="command">Command which state should be changed.</param>
        /// <param name="commandState">Command state that should be set.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 stops here and is ignored. Every other code goes to the base view.
            switch (command.CommandCode)
            {
                case 1:
                   
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Executed to clear view's child controls.
        /// </summary>
        public override void ClearControls()
        {
            // Only the value text is cleared. The label caption set through LabelValue stays.
            txtValue.Text = string.Empty;
        }

        /// <summary>
        /// Executed when validator have returned validation errors .
        /// </summary>
        /// <param name="validationResult">ValidationResult parameter.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
              // All validation errors are shown against txtValue, the only editor in this view.
              this.ShowErrors(validationResult, txtValue);
        }

        #endregion

        #region Properties

        /// <summary>
        ///  Gets or sets the EventsHandler  
        /// </summary>
        public new ICustomFieldDefinitionValueAddViewEvents EventsHandler
        {
            get
            {
                // This is a hard cast. It throws if the base handler does not implement this
                // interface.
                return (ICustomFieldDefinitionValueAddViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
       
        #endregion

        #endregion

        #region Properties


        /// <summary>
        ///    Gets   the Value  
        /// </summary>
        public string Value
        {
            // Returns the raw editor text with no trimming. After ClearControls it is an empty
            // string.
            get { return txtValue.Text; }
        }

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

        #region LabelValue Members

        /// <summary>
        /// Sets the caption of the value item.
        /// </summary>
        public string LabelValue
        {
            set
            {
                // This property is write-only. It changes only the caption of the layout item
                // around the text box.
                itemValue.Text = value;
            }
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
            // This designer never assigns components, so it stays null and only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        #endregion
    }
}
