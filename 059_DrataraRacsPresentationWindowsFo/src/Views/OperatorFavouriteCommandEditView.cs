// The plainest working form of the operator's favourite commands editor, which no file holds.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The commands the operator may put on the start page, one a line by their tile caption, checked while chosen;
    /// the selections as filled and as they are now tell the presenter what was chosen and given up.
    /// </summary>
    public class OperatorFavouriteCommandEditView : PlainFieldsEditView, IOperatorFavouriteCommandEditView
    {
        /// <summary>
        /// A single click ticks or unticks a line; formatting is on so the Format handler below
        /// decides each line's text.
        /// </summary>
        private readonly CheckedListBox commands = new CheckedListBox { Height = 300, CheckOnClick = true, FormattingEnabled = true };

        public OperatorFavouriteCommandEditView()
        {
            AddRow("Commands", "", commands);
            // Each line shows the command's tile caption. The cast holds because FillControls and
            // AddNewNode only ever add OperatorFavouriteCommand items.
            commands.Format += (s, e) => e.Value = ((OperatorFavouriteCommand)e.ListItem).TileCaption;
        }

        public new IOperatorFavouriteCommandEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IOperatorFavouriteCommandEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<OperatorFavouriteCommand> availableCommands, IList<OperatorFavouriteCommand> selectedCommands)
        {
            commands.Items.Clear();
            // Selected commands missing from the available list still get a line. With available
            // {A, B} and selected {B, C}, the lines are A unticked, B ticked and C ticked.
            foreach (var command in availableCommands.Concat(selectedCommands).Distinct())
            {
                commands.Items.Add(command, selectedCommands.Contains(command));
            }
            // Kept as the baseline for the presenter's comparison. In the example above,
            // previously selected is [B, C] and previously unelected is [A].
            PreviouslySelectedCommands = selectedCommands.ToList();
            PreviouslyUnelectedCommands = availableCommands.Except(selectedCommands).ToList();
        }

        /// <summary>
        /// Only the full object is used; the other values are already inside it. The new line
        /// starts unticked.
        /// </summary>
        public void AddNewNode(int id, int? parentId, string name, string tileCaption, int? color, byte[] backgroudImage, byte? size,
            int menuType, int isCheckabe, OperatorFavouriteCommand fullObject)
        {
            commands.Items.Add(fullObject);
        }

        /// <summary>The plain list shows no tile size: there is no list of sizes to fill.</summary>
        public void FillSizeLueComboBoxRepository(DataTable source, string colDisplayMember, string colValueMember, string colDisplayName)
        {
        }

        /// <summary>
        /// The ticked lines, in list order.
        /// </summary>
        public IList<OperatorFavouriteCommand> GetSelectedCommands() => commands.CheckedItems.Cast<OperatorFavouriteCommand>().ToList();

        public IList<OperatorFavouriteCommand> PreviouslySelectedCommands { get; private set; } = new List<OperatorFavouriteCommand>();
        public IList<OperatorFavouriteCommand> PreviouslyUnelectedCommands { get; private set; } = new List<OperatorFavouriteCommand>();
        public IList<OperatorFavouriteCommand> CurrentlySelectedCommands => GetSelectedCommands();
        /// <summary>
        /// Every line not ticked now, compared with the type's equality, so it can include commands
        /// that began ticked.
        /// </summary>
        public IList<OperatorFavouriteCommand> CurrentlyUnelectedCommands => commands.Items.Cast<OperatorFavouriteCommand>().Except(GetSelectedCommands()).ToList();

        /// <summary>
        /// The highlighted line, which need not be ticked; null when no line is highlighted.
        /// </summary>
        public OperatorFavouriteCommand GetFocusedTreeListNode() => commands.SelectedItem as OperatorFavouriteCommand;

        public void UpdateTreeNode(OperatorFavouriteCommand selectedCommand)
        {
            // The command is found by the type's equality. Replacing the entry makes the line show
            // its new tile caption; a command not in the list is ignored.
            var index = commands.Items.IndexOf(selectedCommand);
            if (index >= 0) commands.Items[index] = selectedCommand;
        }

        /// <summary>
        /// This setter and those below it take their text and drop it. The plain list has no size
        /// or colour lookup, grid column or context menu to show it on.
        /// </summary>
        public string LookUpEditSizeColumnNameText { set { } }
        public string LookUpEditSizeNullText { set { } }
        public string LookUpEditColorNullText { set { } }
        public string NoneImageText { set { } }
        public string GridColumnNameText { set { } }
        public string GridColumnTileCaptionText { set { } }
        public string GridColumnSizeText { set { } }
        public string GridColumnColorText { set { } }
        public string ContextMenuAddText { set { } }
        public string ContextMenuEditText { set { } }
        public string ContextMenuDeleteText { set { } }
    }
}
