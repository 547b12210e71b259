/*
 * Imports visitors from the import source into the server, inserting only those whose name is not
 * already among the server's visitors; existing ones are skipped but still counted for progress.
 * Execute first reports the source's parsing errors, then takes one snapshot of visitors, groups,
 * assets, persons and access rights that the lookup helpers read by name. For each new visitor,
 * InsertVisitor resolves the attendant and group, loads an optional photo and inserts the record,
 * then uses the returned ID to attach assets and access rights. Failures are caught per visitor or
 * per step and turned into log entries plus Error or Warning events, so the import continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    public class ImportVisitor : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These lists are read once per Execute. Visitors inserted during the run are not added to
        /// them.
        /// </summary>
        private IList<AccessUserVisitor> _visitorsInDatasource;
        private IList<AccessUserGroup> _groupsInDatasource;
        private IList<AccessUserAsset> _assetsInDatasource;
        private IList<AccessUserPerson> _personsInDatasource;
        private IList<AccessRights> _accessRightsesInDatasource;

        /// <summary>
        /// Divisor for progress. NotifyProgress runs only inside the loop, so it is at least 1
        /// there.
        /// </summary>
        private int _visitorsToImportCount;

        private readonly IAccessUserPersonProxyService _personService;
        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessUserAssetProxyService _assetService;
        private readonly IOperatorProxyService _operatorService;
        private readonly IAccessRightsProxyService _accessRightsService;
        private readonly IVisitorMapper _visitorMapper;

        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        private readonly IRacsImportSource _importSource;

        public ImportVisitor(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
                throw new ArgumentNullException("serverProxy");

            _personService = serverProxy.GetService<IAccessUserPersonProxyService>();
            _groupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            _assetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            // The operator service is fetched but not null-checked, unlike the services that
            // follow it.
            _operatorService = serverProxy.GetService<IOperatorProxyService>();
            _accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            _visitorMapper = serverProxy.GetService<IVisitorMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_personService == null)
                throw new ArgumentNullException("personService");

            if (_groupService == null)
                throw new ArgumentNullException("groupService");

            if (_assetService == null)
                throw new ArgumentNullException("assetService");

            if (_accessRightsService == null)
                throw new ArgumentNullException("accessRightsService");

            if (_visitorMapper == null)
                throw new ArgumentNullException("visitorMapper");

            if (importSource == null)
                throw new ArgumentNullException("importSource");

            _importSource = importSource as IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken)
        {
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1029, null, "", "", "");

            // Parsing errors are reported before any server data is read, so they reach
            // subscribers ahead of per-visitor messages.
            LogAndNotifyParsingErrorsIfExists();

            _visitorsInDatasource = _personService.GetAllVisitorsListItems();
            _groupsInDatasource = _groupService.GetAllListItems();
            _assetsInDatasource = _assetService.GetAllListItems();
            _personsInDatasource = _personService.GetAllListItems();
            _accessRightsesInDatasource = _accessRightsService.GetAllListItems();

            var visitorsToImport = _importSource.GetVisitors();
            _visitorsToImportCount = visitorsToImport.Count;

            var processedVisitors = 0;
            foreach (var visitorData in visitorsToImport)
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                // Existing visitors are left unchanged: there is no update path, only an insert
                // for names that do not match exactly and case-sensitively.
                if (!VisitorAlreadyExist(visitorData.Name))
                    InsertVisitor(visitorData);
                NotifyProgress(++processedVisitors);
            }
        }

        private void LogAndNotifyParsingErrorsIfExists()
        {
            var parsingErrors = _importSource.GetVisitorsParsingErrors();
            foreach (var parsingError in parsingErrors)
            {
                // The localized format receives the source line number and the parser message, in
                // that order.
                var errorText = ImportErrorMessagesLocalization.ParsingError.FormatWith(parsingError.LineNumber,
                    parsingError.Message);
                LogAndNotifyError(errorText);
            }
        }

        private bool VisitorAlreadyExist(string visitorName)
        {
            return _visitorsInDatasource.Any(visitor => visitor.Name.Equals(visitorName));
        }

        private void InsertVisitor(VisitorData visitorData)
        {
            try
            {
                var visitor = _visitorMapper.Map(visitorData);
                // A missing or unknown attendant name yields null through FindPersonId and is
                // stored without any message.
                visitor.AttendantID = FindPersonId(visitorData.AttendantName);
                visitor.GroupID = FindGroupId(visitorData.GroupName);
                // An unknown group is reported as an error, but the visitor is still inserted with
                // a null GroupID. An empty group name yields null without an error.
                if (!visitorData.GroupName.IsNullOrEmpty() && visitor.GroupID == null)
                {
                    LogAndNotifyError(ImportErrorMessagesLocalization.AccessUserVisitorGroupNotFound.FormatWith(visitorData.GroupName, visitorData.Name));
                }
                // A photo failure becomes only a warning, so the insert goes ahead without a
                // photo.
                TrySetPhoto(visitor, visitorData);
                // The ID returned by Insert is the key for the asset and rights steps. If the
                // asset step throws, the outer catch reports it, the visitor stays inserted, and
                // rights are not assigned.
                var visitorId = _personService.Insert(visitor);
                if (visitorData.Assets.Any())
                    AddVisitorAssets(visitorId, visitorData);
                TryAssignAccessRightsForInsertOperation(visitorId, visitorData);
            }
            catch (ValidationException ex)
            {
                var message = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private void TrySetPhoto(AccessUserVisitor visitor, VisitorData visitorData)
        {
            try
            {
                // Any exception from LoadPhoto, such as an unreadable file, is caught here and
                // downgraded to a warning.
                visitor.Photo = LoadPhoto(visitorData);
            }
            catch (Exception)
            {
                LogAndNotifyWarning(ImportErrorMessagesLocalization.AccessUserPersonCannotLoadPhoto.FormatWith(visitorData.Name));
            }
        }

        private byte[] LoadPhoto(VisitorData visitorData)
        {
            // A photo path takes precedence over embedded photo bytes. The loaded file is resized
            // with 640 and 480 as the target size before conversion to bytes.
            if (!visitorData.PhotoPath.IsNullOrEmpty())
            {
                return
                    ImageHelper.ToByteArray(ImageHelper.ResizeImage(System.Drawing.Image.FromFile(visitorData.PhotoPath),
                        640,
                        480));
            }

            // When there is no path, the embedded bytes are returned as they are, which may be
            // null.
            return visitorData.Photo;
        }

        private void TryAssignAccessRightsForInsertOperation(int visitorId, VisitorData visitorData)
        {
            // A null list skips the step entirely. An empty list still calls AssignAccessRights
            // with an empty array.
            if (visitorData.AssignedRights == null)
                return;
            try
            {
                // Maps each server rights ID to its enable flag. Names not found on the server are
                // skipped. A name listed twice makes Add throw, and the catch reports it before
                // anything is assigned.
                var rightsToSettingsMap = new Dictionary<int, bool>();
                foreach (var accessUserPersonAccessRightsData in visitorData.AssignedRights)
                {
                    var accessRights =
                        _accessRightsesInDatasource.FirstOrDefault(
                            ar => ar.Name == accessUserPersonAccessRightsData.AccessRightsName);
                    if (accessRights != null)
                        rightsToSettingsMap.Add(accessRights.ID, accessUserPersonAccessRightsData.Enable);
                }

                // Every rights entry is assigned first. Only then does the loop below enable or
                // disable each one, so the enable calls refer to rights already attached to the
                // visitor.
                _personService.AssignAccessRights(visitorId,
                    rightsToSettingsMap.Keys.Select(rightsId => new AssignedRightesData() { RightsID = rightsId }).ToArray());
                foreach (var rightsToSettingsPair in rightsToSettingsMap)
                {
                    SetAccessUserPersonAccessRightsEnableSetting(visitorId, rightsToSettingsPair.Key,
                        rightsToSettingsPair.Value);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        private void SetAccessUserPersonAccessRightsEnableSetting(int accessUserPersonId, int accessRightsId, bool enable)
        {
            if (enable)
            {
                _personService.EnableAssignedAccessRights(accessUserPersonId, accessRightsId);
            }
            else
            {
                _personService.DisableAssignedAccessRights(accessUserPersonId, accessRightsId);
            }
        }

        private int? FindGroupId(string groupName)
        {
            // A null group name never equals a stored name, so it yields null. When names repeat,
            // the first match wins.
            var group = _groupsInDatasource.FirstOrDefault(g => g.Name.Equals(groupName));
            return @group?.ID;
        }

        private int? FindPersonId(string name)
        {
            var person = _personsInDatasource.FirstOrDefault(p => p.Name.Equals(name));
            return person?.ID;
        }

        private void AddVisitorAssets(int visitorId, VisitorData visitorData)
        {
            // The server's current assets for the new visitor are read so that IDs already
            // attached are not assigned again.
            var visitorAssetsIds = _assetService.GetAllListItemsByPerson(visitorId).Select(asset => asset.ID).ToArray();

            // Asset names are matched exactly against the server's assets, and names with no
            // server asset are ignored silently.
            var assetsIdToAdd =
                _assetsInDatasource.Where(
                    a => visitorData.Assets.Contains(a.Name) && !visitorAssetsIds.Contains(a.ID))
                    .Select(a => a.ID)
                    .ToArray();
            // AssignAssets is called only when at least one new asset ID remains.
            if (assetsIdToAdd.Any())
                _personService.AssignAssets(visitorId, assetsIdToAdd);
        }

        private void NotifyProgress(int processedVisitors)
        {
            if (ProgressChanged != null)
            {
                // With 4 of 10 visitors processed, this gives 4 * 100 / 10 = 40. The integer
                // result reaches 100 only on the last item.
                int progressPercent = processedVisitors * 100 / _visitorsToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPercent));
            }
        }

        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

        private void NotifyError(string errorText)
        {
            // The null-conditional invoke makes this a no-op when nothing is subscribed.
            Error?.Invoke(new ImportMessageEventArgs(errorText));
        }

        /// <summary>
        /// Warnings are for problems that do not stop the visitor from being inserted, such as a
        /// photo that cannot be loaded.
        /// </summary>
        private void LogAndNotifyWarning(string text)
        {
            _logger.Warn(text);
            NotifyWarning(text);
        }

        private void NotifyWarning(string text)
        {
            Warning?.Invoke(new ImportMessageEventArgs(text));
        }

        public ImportObjectType ImportObjectType => ImportObjectTypes.Visitor;

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
    }
}
