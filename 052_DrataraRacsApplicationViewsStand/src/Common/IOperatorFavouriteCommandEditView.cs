/*
 * Edit-view contract for arranging operator favourite commands as a tree of nodes. The caller
 * fills it with the available and selected commands, adds nodes one at a time with a parent id,
 * tile caption, colour, background image, size and menu settings, and binds the size lookup to a
 * DataTable by column names. The selection is read back as one list, or as four lists that split
 * the previous and current state into selected and unselected commands.
 */
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IOperatorFavouriteCommandEditView:
        IEditView,
        IOperatorFavouriteCommandEditViewLocalizableElements
    {
        IOperatorFavouriteCommandEditViewEvents EventsHandler { get; set; }

        void FillControls(IList<OperatorFavouriteCommand> availableCommands, IList<OperatorFavouriteCommand> selectedCommands);

        void AddNewNode(
            int id, 
            int? parentId, 
            string name, 
            string tileCaption, 
            int? color,
            byte[] backgroudImage,
            byte? size,
            int menuType,
            int isCheckabe,
            OperatorFavouriteCommand fullObject);
        
        void FillSizeLueComboBoxRepository(DataTable source, string colDisplayMember, string colValueMember, string colDisplayName);

        IList<OperatorFavouriteCommand> GetSelectedCommands();

        IList<OperatorFavouriteCommand> PreviouslySelectedCommands { get; }
        IList<OperatorFavouriteCommand> PreviouslyUnelectedCommands { get; }
        IList<OperatorFavouriteCommand> CurrentlySelectedCommands { get; }
        IList<OperatorFavouriteCommand> CurrentlyUnelectedCommands { get; }

        OperatorFavouriteCommand GetFocusedTreeListNode();

        void UpdateTreeNode(OperatorFavouriteCommand selectedCommand);
    }
}
