/*
 * Declares the read, update and assignment calls for a main board and the four kinds of item
 * attached to it: control commands, function keys, inputs and outputs. The four kinds share one
 * pattern. Assign takes the board and the whole item, the plural Get call reads a board's items by
 * its ID, Get…ById reads one item, Update takes the original and the modified item, and
 * RemoveAssigned takes the board with the item's ID. No Insert or Delete is declared for the board
 * itself.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The main boards of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IMainBoardProxyService
    {
        void AssignMainBoardControlCommand(MainBoard mainBoard, MainBoardControlCommand controlCommand);

        void AssignMainBoardFunctionKey(MainBoard mainBoard, MainBoardFunctionKey mainBoardFunctionKey);

        void AssignMainBoardInput(MainBoard mainBoard, MainBoardInput input);

        void AssignMainBoardOutput(MainBoard mainBoard, MainBoardOutput mainBoardOutput);

        IList<MainBoard> GetAllListItems();

        /// <summary>
        /// Looks the board up by the ID of its access controller, whereas GetById takes the board's
        /// own ID; both are ints, so passing the wrong one still compiles.
        /// </summary>
        MainBoard GetByControllerId(int accessControllerId);

        MainBoard GetById(int mainBoardId);

        MainBoard GetListItemById(int id);

        MainBoardControlCommand GetMainBoardControlCommandById(int mainBoardControlCommandId);

        IList<MainBoardControlCommand> GetMainBoardControlCommands(int mainBoardId);

        MainBoardFunctionKey GetMainBoardFunctionKeyById(int mainBoardFunctionKeyId);

        IList<MainBoardFunctionKey> GetMainBoardFunctionKeys(int mainBoardId);

        MainBoardInput GetMainBoardInputById(int mainBoardInputId);

        IList<MainBoardInput> GetMainBoardInputs(int mainBoardId);

        MainBoardOutput GetMainBoardOutputById(int id);

        IList<MainBoardOutput> GetMainBoardOutputs(int mainBoardId);

        void RemoveAssignedMainBoardControlCommand(MainBoard mainBoard, int mainBoardControlCommandId);

        void RemoveAssignedMainBoardFunctionKey(MainBoard mainBoard, int mainBoardFunctionKeyId);

        void RemoveAssignedMainBoardInput(MainBoard mainBoard, int mainBoardInputId);

        void RemoveAssignedMainBoardOutput(MainBoard mainBoard, int mainBoardOutputId);

        /// <summary>
        /// The caller passes both the copy it loaded and its edited copy, so it must keep the
        /// entity as first read. Only this board-level Update takes the clientWins flag; the item
        /// updates below do not.
        /// </summary>
        void Update(MainBoard orginal, MainBoard modified, bool clientWins);

        void UpdateMainBoardControlCommand(MainBoardControlCommand orginal, MainBoardControlCommand modified);

        void UpdateMainBoardFunctionKey(MainBoardFunctionKey orginal, MainBoardFunctionKey modified);

        void UpdateMainBoardInput(MainBoardInput orginal, MainBoardInput modified);

        void UpdateMainBoardOutput(MainBoardOutput orginal, MainBoardOutput modified);
    }
}
