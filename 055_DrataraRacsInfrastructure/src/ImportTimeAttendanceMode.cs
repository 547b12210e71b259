/*
 * Imports time and attendance modes, matched by code, while keeping keypad shortcuts unique across
 * stored modes. Execute records the operator action, loads the stored modes once and collects
 * every shortcut the import asks for. It then updates or inserts each record and reports progress.
 * A conflicting shortcut is kept at its stored value on update or replaced by the lowest free
 * value on insert, and each conflict is reported as an error while the record is still saved.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using System.Threading;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Infrastructure
{
    public class ImportTimeAttendanceMode : BaseImport
    {
        private readonly ITimeAttendanceModeProxyService _objectService;
        private readonly ITimeAttendanceModeMapper _objectMapper;

        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        private IList<TimeAttendanceMode> _objectsInDatasource;
        /// <summary>
        /// Shortcuts requested by all input records, gathered before any record is saved, so a
        /// generated shortcut avoids values that later records will claim.
        /// </summary>
        private IList<int> _keypadShortcutsUsedByImportedObjects;

        public ImportTimeAttendanceMode(IServerProxy serverProxy, IImportSource importSource)
            : base(serverProxy, importSource)
        {
            _objectService = serverProxy.GetService<ITimeAttendanceModeProxyService>();
            _objectMapper = serverProxy.GetService<ITimeAttendanceModeMapper>();

            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
        }

        public override void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)SecurityModuleTypes.Configuration, (short)OperatorActivityActions.ImportTimeAttendanceModes, null, "", "", "");

            _objectsInDatasource = _objectService.GetAllListItems();
            var timeAttendanceModesData = ImportSource.GetTimeAttendanceModes();
            ImportedObjectsCount = timeAttendanceModesData.Count;

            _keypadShortcutsUsedByImportedObjects = timeAttendanceModesData.Select(taModeData => taModeData.KeypadShortcut).ToList();

            int processedEntitiesCount = 0;
            foreach (var taModeData in timeAttendanceModesData)
            {
                // Stopping here leaves the records processed so far saved.
                if (cancellationToken.IsCancellationRequested)
                    return;

                if (AlreadyExist(taModeData.Code))
                    Update(taModeData);
                else Insert(taModeData);

                NotifyProgress(++processedEntitiesCount);
            }
        }

        private bool AlreadyExist(string code)
        {
            // Code is matched with ordinal, case-sensitive Equals; Update finds the same entry
            // with ==.
            return _objectsInDatasource.Any(o => o.Code.Equals(code));
        }

        private void Update(TimeAttendanceModeData taModeData)
        {
            SaveInvoke(() =>
                {
                    var taMode = _objectsInDatasource.FirstOrDefault(o => o.Code == taModeData.Code);
                    if (taMode != null)
                    {
                        var oldTaMode = taMode.Clone();

                        var newTaMode = _objectMapper.Map(taModeData);
                        newTaMode.ID = taMode.ID;

                        // The check runs only when the shortcut changes, since a mode's current
                        // shortcut is always among the stored ones. On conflict the stored
                        // shortcut is kept and the rest of the record is still updated.
                        if (taMode.KeypadShortcut != taModeData.KeypadShortcut && IsKeypadShortcutInUse(taModeData.KeypadShortcut))
                        {
                            newTaMode.KeypadShortcut = taMode.KeypadShortcut;
                            LogAndNotifyError(ImportErrorMessagesLocalization.TaModeKeypadShortcutInUse.FormatWith(taModeData.KeypadShortcut, taModeData.Name, taMode.KeypadShortcut));
                        }

                        _objectService.Update(oldTaMode, newTaMode, true);
                    }
                });
        }

        private void Insert(TimeAttendanceModeData inputData)
        {
            SaveInvoke(() =>
                {
                    var taMode = _objectMapper.Map(inputData);

                    // A requested shortcut that is already stored is replaced. Example: stored 0,
                    // 1 and 2 plus input asking for 1 and 5 make the used set {0, 1, 2, 5}, so the
                    // insert gets 3.
                    if (IsKeypadShortcutInUse(inputData.KeypadShortcut))
                    {
                        taMode.KeypadShortcut = GenerateNotUsedKeypadShortcut();
                        LogAndNotifyError(ImportErrorMessagesLocalization.TaModeKeypadShortcutInUse.FormatWith(inputData.KeypadShortcut, inputData.Name, taMode.KeypadShortcut));

                    }

                    _objectService.Insert(taMode);
                });
        }

        private bool IsKeypadShortcutInUse(int keypadShortcut)
        {
            // Reads the store on every call instead of the snapshot, so shortcuts saved earlier in
            // the same run count as in use.
            return GetAllInDatabaseKeypadShortcuts().Contains(keypadShortcut);
        }

        private int GenerateNotUsedKeypadShortcut()
        {
            // Except keeps the ascending order of the range, so this is the lowest free value. If
            // every value is taken, FirstOrDefault yields 0.
            return GetNotUsedKeypadShortcuts().FirstOrDefault();
        }

        private IEnumerable<int> GetNotUsedKeypadShortcuts()
        {
            return GenerateAllPossibleKeypadShortcuts().Except(GetAllUsedKeypadShortcuts());
        }

        private IEnumerable<int> GenerateAllPossibleKeypadShortcuts()
        {
            // Range(0, 999) yields the 999 values 0 through 998.
            return Enumerable.Range(0, 999);
        }

        private IEnumerable<int> GetAllUsedKeypadShortcuts()
        {
            return GetAllInDatabaseKeypadShortcuts().Union(_keypadShortcutsUsedByImportedObjects);
        }

        private IEnumerable<int> GetAllInDatabaseKeypadShortcuts()
        {
            return _objectService.GetAllListItems().Select(taMode => taMode.KeypadShortcut);
        }

        public override ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.TaMode; }
        }
    }
}
