// The plainest working form of the fire protection terminal's details control, which no file holds: the terminal's
// ID, name and description, and below them the parameters editor of the terminal's kind (the first-commit
// BaseFpsParametersEditControl family), under the members the fire protection terminal add, edit and details views
// call.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A fire protection terminal's general fields and the parameters of its kind.
    /// </summary>
    public class FireProtectionSystemVirtualTerminalDetailsControl : UserControl
    {
        /// <summary>
        /// Labels go in column 0 and their editors in column 1, one row each for ID, name and
        /// description.
        /// </summary>
        private readonly TableLayoutPanel general = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
        private readonly GroupBox groupGeneral = new GroupBox { Dock = DockStyle.Top, AutoSize = true };
        private readonly GroupBox groupParameters = new GroupBox { Dock = DockStyle.Fill };
        private readonly Label labelID = new Label { Text = "ID", AutoSize = true };
        private readonly Label labelName = new Label { Text = "Name", AutoSize = true };
        private readonly Label labelDescription = new Label { Text = "Description", AutoSize = true };
        /// <summary>
        /// Null until BuildParametersEditControl runs, and after it for a kind with no editor;
        /// every member that forwards to it uses ?. and then does nothing.
        /// </summary>
        private BaseFpsParametersEditControl _parametersEditControl;
        /// <summary>
        /// The terminal last given to FillControls; it fills an editor built afterwards and is
        /// returned as the edited terminal when no editor gives one.
        /// </summary>
        private FireProtectionSystemVirtualTerminal _terminal;

        /// <summary>
        /// The ID box is read only from the start; internal lets other types in this assembly reach
        /// the three editors.
        /// </summary>
        internal readonly TextEdit txtID = new TextEdit { Name = "txtID", ReadOnly = true };
        internal readonly TextEdit txtName = new TextEdit { Name = "txtName", Width = 250 };
        internal readonly MemoEdit txtDescription = new MemoEdit { Name = "txtDescription", Width = 250 };

        /// <summary>
        /// Raised when the editor's buttons are clicked, with this control as the sender.
        /// </summary>
        public event EventHandler ButtonDiscoverClick;
        public event EventHandler ButtonOpenFileExplorerClick;

        public FireProtectionSystemVirtualTerminalDetailsControl()
        {
            general.Controls.Add(labelID, 0, 0);
            general.Controls.Add(txtID, 1, 0);
            general.Controls.Add(labelName, 0, 1);
            general.Controls.Add(txtName, 1, 1);
            general.Controls.Add(labelDescription, 0, 2);
            general.Controls.Add(txtDescription, 1, 2);
            groupGeneral.Controls.Add(general);
            // Docking lays out the last added control first, so groupGeneral takes the top and
            // groupParameters fills what is left; in the other order the parameters group would
            // take the whole area.
            Controls.Add(groupParameters);
            Controls.Add(groupGeneral);
        }

        public void HideIdField()
        {
            // Hides the ID label and its box together; their text is left as it is.
            labelID.Visible = txtID.Visible = false;
        }

        /// <summary>Puts the parameters editor of the kind of terminal below the general fields (none for a kind without one).</summary>
        public void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider)
        {
            // Removes the editor of an earlier call first, so building for another kind replaces
            // it rather than stacking a second one.
            groupParameters.Controls.Clear();
            _parametersEditControl = CreateParametersEditControl(fireProtectionSystemProvider);
            if (_parametersEditControl == null)
            {
                return;
            }
            _parametersEditControl.Dock = DockStyle.Fill;
            // The lambdas read ButtonDiscoverClick and ButtonOpenFileExplorerClick at click time,
            // so handlers subscribed after the build still run; with none subscribed the click is
            // dropped.
            _parametersEditControl.ButtonDiscoverTerminalClick = (s, e) => ButtonDiscoverClick?.Invoke(this, e);
            _parametersEditControl.ButtonOpenFileExplorer = (s, e) => ButtonOpenFileExplorerClick?.Invoke(this, e);
            groupParameters.Controls.Add(_parametersEditControl);
            // Lets FillControls come before or after the build: a terminal shown earlier is copied
            // into the new editor here.
            if (_terminal != null)
            {
                _parametersEditControl.FillControls(_terminal);
            }
        }

        private static BaseFpsParametersEditControl CreateParametersEditControl(FireProtectionSystemProvider provider)
        {
            // Five provider kinds have their own editor; any other value returns null and leaves
            // the parameters group empty.
            switch (provider)
            {
                case FireProtectionSystemProvider.Ixdalin:
                    return new FpsIxdalinParametersEditControl();
                case FireProtectionSystemProvider.SiemensSinteso:
                    return new FpsSiemensParametersEditControl();
                case FireProtectionSystemProvider.Esser:
                    return new FpsEsserParametersEditControl();
                case FireProtectionSystemProvider.Polon6000:
                    return new FpsPolon6000ParametersEditControl();
                case FireProtectionSystemProvider.Polon4000:
                    return new FpsPolon4000ParametersEditControl();
                default:
                    return null;
            }
        }

        public void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            // The terminal must not be null, as its ID is read next; it is kept for an editor
            // built later.
            _terminal = fireProtectionSystemVirtualTerminal;
            txtID.Text = fireProtectionSystemVirtualTerminal.ID.ToString();
            txtName.Text = fireProtectionSystemVirtualTerminal.Name;
            txtDescription.Text = fireProtectionSystemVirtualTerminal.Description;
            // Without an editor only the general fields are filled.
            _parametersEditControl?.FillControls(fireProtectionSystemVirtualTerminal);
        }

        public void FillFilePath(string path)
        {
            // Passes the path on to the editor, and drops it when there is none.
            _parametersEditControl?.FillFilePath(path);
        }

        /// <summary>The terminal as edited: its general fields and the parameters of its kind.</summary>
        public FireProtectionSystemVirtualTerminal GetModifiedFireProtectionSystemVirtualTerminal()
        {
            // The editor's terminal is used when it returns one; otherwise the kept terminal
            // itself is changed and returned, and null comes back only when both are missing.
            var terminal = _parametersEditControl?.GetParameters() ?? _terminal;
            if (terminal != null)
            {
                // The name and description boxes overwrite what the editor put there; the ID box
                // is not read back.
                terminal.Name = txtName.Text;
                terminal.Description = txtDescription.Text;
            }
            return terminal;
        }

        public void ClearControls()
        {
            // The chained assignment empties all three general boxes.
            txtID.Text = txtName.Text = txtDescription.Text = string.Empty;
            _parametersEditControl?.ClearControls();
        }

        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors reach only the parameters editor; the general fields are not
            // marked here.
            _parametersEditControl?.ShowValidatingErrors(validationResult);
        }

        public void ClearValidatingErrors()
        {
            _parametersEditControl?.ClearValidatingErrors();
        }

        public void SetControlsEditMode(bool isReadOnly)
        {
            // The read-only switch goes through the helper for this control's children, then to
            // the editor's own SetControlsEditMode.
            ControlPropertiesHelper.SetChildrenReadOnly(this, isReadOnly);
            _parametersEditControl?.SetControlsEditMode(isReadOnly);
        }

        public void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            _parametersEditControl?.SetLocalizationParameterNames(fireProtectionSystemParameters);
        }

        /// <summary>
        /// Captions for the two groups and two labels; the ID label keeps its "ID" text.
        /// </summary>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = value; }
        }

        public string GroupParametersText
        {
            set { groupParameters.Text = value; }
        }

        public string LabelName
        {
            set { labelName.Text = value; }
        }

        public string LabelDescription
        {
            set { labelDescription.Text = value; }
        }
    }
}
