/*
 * Builds a details form whose layout puts the toolbar above an empty space, and wires the
 * toolbar's buttons: edit and delete go to the commands the presenter hands over, refresh goes to
 * OnLoaded, print to the layout's print preview and help to OnHelpCommand. Command states arrive
 * through ICommandSource.SetCommandState, which records each command and its state by code and
 * then calls the virtual SetCommandState. For edit and delete, ApplyState then sets the button,
 * unless the view has withdrawn that button through its visibility property. A click looks up the
 * recorded command and runs it only while its recorded state counts as enabled.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the details views (the lower part of a master-details view): a layout with a
    /// toolbar whose edit and delete buttons run the edit and delete commands the presenter gives
    /// their states (so the focused list row is edited or deleted; a command given another state than Enabled does not
    /// run) and whose refresh reads the object again, and the object's fields below it.
    /// </summary>
    public class DetailsView : Dratara.Presentation.WindowsForms.Core.View, IDetailsView, ICommandSource
    {
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected LayoutControlItem layoutControlItemToolbar;
        protected EmptySpaceItem emptySpaceItem1;
        protected DetailControlToolbar DetailControlToolbar;

        /// <summary>
        /// Keyed by command code, so each code holds one command and a later one replaces the
        /// earlier. Both dictionaries are always written together.
        /// </summary>
        private readonly Dictionary<short, ICommand> _commands = new Dictionary<short, ICommand>();
        private readonly Dictionary<short, CommandState> _states = new Dictionary<short, CommandState>();
        /// <summary>
        /// Defaults to Always so that command states reach the buttons until a view sets these
        /// properties otherwise.
        /// </summary>
        private BarItemVisibility _editButtonVisibility = BarItemVisibility.Always;
        private BarItemVisibility _deleteButtonVisibility = BarItemVisibility.Always;

        public DetailsView()
        {
            DetailControlToolbar = new DetailControlToolbar();
            // Before any command for the code has been recorded, a click does nothing.
            DetailControlToolbar.EditButtonClick += (s, e) => ExecuteCommand(CommandCodes.Edit);
            DetailControlToolbar.DeleteButtonClick += (s, e) => ExecuteCommand(CommandCodes.Delete);
            DetailControlToolbar.HelpButtonClick += (s, e) => OnHelpCommand();
            // Refresh reruns OnLoaded rather than raising an event of its own.
            DetailControlToolbar.RefreshButtonClick += (s, e) => OnLoaded();
            // The lambda reads layoutControl1 at click time, so it works even though the field is
            // only assigned below.
            DetailControlToolbar.PrintButtonClick += (s, e) => layoutControl1.ShowPrintPreview();

            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControlGroup1 = layoutControl1.Root;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            // The items below fill this size exactly: the toolbar takes 31 of the 300 pixels of
            // height and the empty space takes the remaining 269, starting at y 31.
            layoutControlGroup1.Size = new Size(400, 300);
            layoutControl1.Controls.Add(DetailControlToolbar);
            layoutControlItemToolbar = new LayoutControlItem { Name = "layoutControlItemToolbar", Control = DetailControlToolbar, TextVisible = false, Location = new Point(0, 0), Size = new Size(400, 31) };
            emptySpaceItem1 = new EmptySpaceItem { Name = "emptySpaceItem1", Location = new Point(0, 31), Size = new Size(400, 269) };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItemToolbar, emptySpaceItem1 });
            Controls.Add(layoutControl1);
        }

        /// <summary>Whether the view offers editing; the command state shows or hides it within that.</summary>
        public BarItemVisibility EditButtonVisibility
        {
            get { return _editButtonVisibility; }
            // Stored as well as pushed to the toolbar, because ApplyState checks the stored value
            // to decide whether command states may change the button.
            set { _editButtonVisibility = value; DetailControlToolbar.EditButtonVisibility = value; }
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get { return _deleteButtonVisibility; }
            set { _deleteButtonVisibility = value; DetailControlToolbar.DeleteButtonVisibility = value; }
        }

        public Image DeleteButtonGlyph
        {
            get { return DetailControlToolbar.DeleteButtonGlyph; }
            set { DetailControlToolbar.DeleteButtonGlyph = value; }
        }

        public string DeleteButtonCaption
        {
            get { return DetailControlToolbar.DeleteButtonCaption; }
            set { DetailControlToolbar.DeleteButtonCaption = value; }
        }

        public string EditButtonCaption
        {
            get { return DetailControlToolbar.EditButtonCaption; }
            set { DetailControlToolbar.EditButtonCaption = value; }
        }

        public Image EditButtonGlyph
        {
            get { return DetailControlToolbar.EditButtonGlyph; }
            set { DetailControlToolbar.EditButtonGlyph = value; }
        }

        public string RefreshButtonCaption
        {
            get { return DetailControlToolbar.RefreshButtonCaption; }
            set { DetailControlToolbar.RefreshButtonCaption = value; }
        }

        public Image RefreshButtonGlyph
        {
            get { return DetailControlToolbar.RefreshButtonGlyph; }
            set { DetailControlToolbar.RefreshButtonGlyph = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return DetailControlToolbar.RefreshButtonVisibility; }
            set { DetailControlToolbar.RefreshButtonVisibility = value; }
        }

        public string PrintButtonCaption
        {
            get { return DetailControlToolbar.PrintButtonCaption; }
            set { DetailControlToolbar.PrintButtonCaption = value; }
        }

        public Image PrintButtonGlyph
        {
            get { return DetailControlToolbar.PrintButtonGlyph; }
            set { DetailControlToolbar.PrintButtonGlyph = value; }
        }

        public BarItemVisibility PrintButtonVisibility
        {
            get { return DetailControlToolbar.PrintButtonVisibility; }
            set { DetailControlToolbar.PrintButtonVisibility = value; }
        }

        public string HelpButtonCaption
        {
            get { return DetailControlToolbar.HelpButtonCaption; }
            set { DetailControlToolbar.HelpButtonCaption = value; }
        }

        public Image HelpButtonGlyph
        {
            get { return DetailControlToolbar.HelpButtonGlyph; }
            set { DetailControlToolbar.HelpButtonGlyph = value; }
        }

        protected void HideToolbar()
        {
            // Hides the layout item rather than the toolbar control, so the layout no longer
            // reserves the toolbar's row.
            layoutControlItemToolbar.Visibility = LayoutVisibility.Never;
        }

        /// <summary>Makes the details read-only.</summary>
        public virtual void Lock()
        {
            // Disabling the form disables every child control too, including the toolbar buttons.
            Enabled = false;
        }

        /// <summary>Shows the edit and delete commands' states on their buttons and keeps the commands to run.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Codes other than Edit and Delete change no button, though the interface path has
            // still recorded them.
            switch (command.CommandCode)
            {
                case CommandCodes.Edit:
                    ApplyState(command, commandState, EditButtonVisibility, DetailControlToolbar.btnEdit);
                    break;
                case CommandCodes.Delete:
                    ApplyState(command, commandState, DeleteButtonVisibility, DetailControlToolbar.btnDelete);
                    break;
            }
        }

        /// <summary>
        /// Keeps every command the presenter gives the view, so its button runs it whether or not a
        /// derived view hands the command's state on to this class.
        /// </summary>
        void ICommandSource.SetCommandState(ICommand command, CommandState commandState)
        {
            // Recording happens here before the virtual call, so a derived override that never
            // calls the base still leaves the command runnable.
            _commands[command.CommandCode] = command;
            _states[command.CommandCode] = commandState;
            // Virtual dispatch: a derived view's override runs, and this class's button handling
            // runs only if that override calls base.
            SetCommandState(command, commandState);
        }

        private void ApplyState(ICommand command, CommandState commandState, BarItemVisibility offered, BarItem button)
        {
            // Also recorded here so that a direct call to SetCommandState, bypassing the
            // interface, still leaves the command runnable.
            _commands[command.CommandCode] = command;
            _states[command.CommandCode] = commandState;
            // Example: if EditButtonVisibility is Never and an Enabled state arrives, the state is
            // recorded but the button stays as the view set it.
            if (offered != BarItemVisibility.Always)
            {
                return;
            }
            button.Enabled = IsEnabled(commandState);
            button.Visibility = IsVisible(commandState);
        }

        private void ExecuteCommand(short commandCode)
        {
            // The state is looked up only after TryGetValue succeeds, and the two dictionaries are
            // filled together, so the indexer finds the key. A command whose recorded state is not
            // enabled is skipped.
            if (_commands.TryGetValue(commandCode, out var command) && IsEnabled(_states[commandCode]))
            {
                command.Execute();
            }
        }

    }
}
