using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// PortMasterGroupDetailsControl class
    /// </summary>
    public partial class PortMasterGroupDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region "constructor"
        /// <summary>
        /// Initializes a new instance of the <see cref="PortMasterGroupDetailsControl"/> class.
        /// </summary>
        public PortMasterGroupDetailsControl()
        {
            InitializeComponent();
        }
        #endregion

        #region "method"
        /// <summary>
        /// Clears the controls.
        /// </summary>
        public void ClearControls()
        {
            // The ID editor is left as it is, so a value from FillControls survives a clear.
            txtPortName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="portMasterGroup">The portMasterGroup.</param>
        public void FillControls(PortMasterGroup portMasterGroup)
        {
            // A null group throws here, before any editor changes, so the form is never left half
            // filled.
            txtID.Text = portMasterGroup.ID.ToString();
            txtPortName.Text = portMasterGroup.PortName;
            txtName.Text = portMasterGroup.Name;
            txtDescription.Text = portMasterGroup.Description;
        }

        /// <summary>
        /// Hides the id field.
        /// </summary>
        public void HideIdField()
        {
            // Never keeps the row hidden at runtime and in layout customization alike.
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region "property"
        

        /// <summary>
        /// Gets the name of the PortMasterGroup.
        /// </summary>
        /// <value>The name of the PortMasterGroup.</value>
        public string PortMasterGroupName
        {
            // This is the raw port name text, neither trimmed nor checked. A blank box gives an
            // empty string.
            get { return txtPortName.Text; }
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Sets the label PORTName.
        /// </summary>
        /// <value>The label PORTName.</value>
        public string LabelPortName
        {
            // Text and CustomizationFormText are set together so the caption and the customization
            // list show the same label.
            set { itemPortName.Text = itemPortName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the label display name.
        /// </summary>
        /// <value>The label display name.</value>
        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the label description.
        /// </summary>
        /// <value>The label description.</value>
        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the group general text.
        /// </summary>
        /// <value>The group general text.</value>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }
        #endregion
    }
}
