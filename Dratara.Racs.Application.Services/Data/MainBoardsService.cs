/*
 * Finds each access controller's main board and manages the inputs, outputs, function keys and
 * control commands attached to it. Every part operation goes through the base DataService helpers
 * AddPart, Part, PartsOf, RemovePart and UpdatePart. Each helper is keyed on the part's
 * MainBoardID, so the four part kinds behave alike and differ only in entity type. The board
 * itself is first found by AccessControllerID and then read again by its ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The main board of each controller, and the inputs, outputs, function keys and control
    /// commands assigned to it.
    /// </summary>
    public class MainBoardsService : DataService<MainBoard>, IMainBoardProxyService
    {
        public MainBoardsService(IMainBoardsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public MainBoard GetByControllerId(int accessControllerId)
        {
            // read by its ID: with its controller's network, which the controller's tree node reads
            var mainBoard = Repository.Find(b => b.AccessControllerID == accessControllerId).FirstOrDefault();
            // Two queries are used: Find only supplies the board's ID, and GetById returns the
            // board as the repository loads it. When no board exists, null is returned without a
            // second query. If a controller had two boards, only the first that Find returns would
            // be used.
            return mainBoard == null ? null : Repository.GetById(mainBoard.ID);
        }

        public void AssignMainBoardControlCommand(MainBoard mainBoard, MainBoardControlCommand controlCommand)
        {
            // Every part call in this class uses the key name "MainBoardID". Renaming that
            // property means changing each of these strings.
            AddPart("MainBoardID", mainBoard.ID, controlCommand);
        }

        public void AssignMainBoardFunctionKey(MainBoard mainBoard, MainBoardFunctionKey mainBoardFunctionKey)
        {
            AddPart("MainBoardID", mainBoard.ID, mainBoardFunctionKey);
        }

        public void AssignMainBoardInput(MainBoard mainBoard, MainBoardInput input)
        {
            AddPart("MainBoardID", mainBoard.ID, input);
        }

        public void AssignMainBoardOutput(MainBoard mainBoard, MainBoardOutput mainBoardOutput)
        {
            AddPart("MainBoardID", mainBoard.ID, mainBoardOutput);
        }

        public MainBoardControlCommand GetMainBoardControlCommandById(int mainBoardControlCommandId)
        {
            // Looks the part up by its own ID alone, without checking which board it belongs to.
            return Part<MainBoardControlCommand>(mainBoardControlCommandId);
        }

        public IList<MainBoardControlCommand> GetMainBoardControlCommands(int mainBoardId)
        {
            // Lists the control commands whose MainBoardID equals the given board ID.
            return PartsOf<MainBoardControlCommand>("MainBoardID", mainBoardId);
        }

        public MainBoardFunctionKey GetMainBoardFunctionKeyById(int mainBoardFunctionKeyId)
        {
            return Part<MainBoardFunctionKey>(mainBoardFunctionKeyId);
        }

        public IList<MainBoardFunctionKey> GetMainBoardFunctionKeys(int mainBoardId)
        {
            return PartsOf<MainBoardFunctionKey>("MainBoardID", mainBoardId);
        }

        public MainBoardInput GetMainBoardInputById(int mainBoardInputId)
        {
            return Part<MainBoardInput>(mainBoardInputId);
        }

        public IList<MainBoardInput> GetMainBoardInputs(int mainBoardId)
        {
            return PartsOf<MainBoardInput>("MainBoardID", mainBoardId);
        }

        public MainBoardOutput GetMainBoardOutputById(int id)
        {
            return Part<MainBoardOutput>(id);
        }

        public IList<MainBoardOutput> GetMainBoardOutputs(int mainBoardId)
        {
            return PartsOf<MainBoardOutput>("MainBoardID", mainBoardId);
        }

        public void RemoveAssignedMainBoardControlCommand(MainBoard mainBoard, int mainBoardControlCommandId)
        {
            // Passes the board's ID along with the part ID and key name, so RemovePart knows which
            // board the part is being removed from.
            RemovePart<MainBoardControlCommand>("MainBoardID", mainBoard.ID, mainBoardControlCommandId);
        }

        public void RemoveAssignedMainBoardFunctionKey(MainBoard mainBoard, int mainBoardFunctionKeyId)
        {
            RemovePart<MainBoardFunctionKey>("MainBoardID", mainBoard.ID, mainBoardFunctionKeyId);
        }

        public void RemoveAssignedMainBoardInput(MainBoard mainBoard, int mainBoardInputId)
        {
            RemovePart<MainBoardInput>("MainBoardID", mainBoard.ID, mainBoardInputId);
        }

        public void RemoveAssignedMainBoardOutput(MainBoard mainBoard, int mainBoardOutputId)
        {
            RemovePart<MainBoardOutput>("MainBoardID", mainBoard.ID, mainBoardOutputId);
        }

        public void UpdateMainBoardControlCommand(MainBoardControlCommand orginal, MainBoardControlCommand modified)
        {
            // The clientWins argument is fixed at true here, while NetworksService lets its
            // callers choose it.
            UpdatePart(orginal, modified, true);
        }

        public void UpdateMainBoardFunctionKey(MainBoardFunctionKey orginal, MainBoardFunctionKey modified)
        {
            // Same as the other board part updates: UpdatePart with clientWins set to true.
            UpdatePart(orginal, modified, true);
        }

        public void UpdateMainBoardInput(MainBoardInput orginal, MainBoardInput modified)
        {
            UpdatePart(orginal, modified, true);
        }

        public void UpdateMainBoardOutput(MainBoardOutput orginal, MainBoardOutput modified)
        {
            UpdatePart(orginal, modified, true);
        }
    }
}
