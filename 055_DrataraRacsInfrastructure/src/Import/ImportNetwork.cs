/*
 * Imports network records from an import source, updating networks whose name already exists and
 * inserting the rest. Execute logs the operation, loads the existing networks once, then handles
 * each source record in order and raises progress after each one. Update and Insert map the record
 * with the network mapper and catch their own exceptions. They report failures through the log and
 * the Error event, so the loop carries on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Network = Dratara.Domain.Common.Entities.Network;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;


namespace Dratara.Racs.Infrastructure.Import
{
/// <summary>
/// Import command for networks; ProgressChanged and Error are raised only while Execute runs.
/// </summary>
public class ImportNetwork:IImportCommand
{
    #region Members

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    private readonly IRacsImportSource _importSource;

    private int _dataToImportCount ;
    private IList<Network> _objectsInDatasource;
    private readonly INetworkProxyService _objectService;
    private readonly INetworkMapper _objectMapper;
    private readonly IOperatorActivityLogger _operatorActivityLogger;
    private readonly IAuthorizationService _authorizationService;
    #endregion

    #region Constructors
    /// <summary>
    /// Only the network service is checked for null. importSource must implement IRacsImportSource,
    /// since the as-cast otherwise leaves _importSource null for Execute.
    /// </summary>
    public ImportNetwork(IServerProxy serverProxy, IImportSource importSource)
    {
        if (serverProxy == null)
            throw new ArgumentNullException("serverProxy");

        _objectService = serverProxy.GetService<INetworkProxyService>();
        _objectMapper = serverProxy.GetService<INetworkMapper>();
        _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
        _authorizationService = serverProxy.GetService<IAuthorizationService>();

        if (_objectService == null)
            throw new ArgumentNullException("networkService");

        _importSource = importSource as IRacsImportSource;
    }
    #endregion

    #region IImportCommand Members
    public void Execute(CancellationToken cancellationToken)
    {
        _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short) AcsEnums.OperationScope.OperationGroupRACSImportTask, (short) AcsEnums.OperationScope.OperationGroupRACSImportNetworkTask);

        // Existing networks are loaded once. Inserts are not added to this list, so repeated new
        // names in the source each go through Insert.
        _objectsInDatasource = _objectService.GetAllListItems();
        IList<NetworkData> objectsFromSourceToImport = _importSource.GetNetworks();
        _dataToImportCount = objectsFromSourceToImport.Count;
        int processedEntities = 0;
        foreach (NetworkData inputData in objectsFromSourceToImport)
        {
            // Stops between records and returns normally; networks already written stay saved.
            if (cancellationToken.IsCancellationRequested)
                return;
            // Existence is an exact, case-sensitive name match; Update and Insert handle their own
            // failures, so the loop continues.
            if (AlreadyExist(inputData.Name))                
               Update(inputData); 
            else          
               Insert(inputData);
            NotifyProgress(++processedEntities);    
        }
    }

    private bool AlreadyExist(string name)
    {
        return _objectsInDatasource.Any(x => x.Name.Equals(name));
    }

    private void Update(NetworkData inputData)
    {
        try
        {
           Network objectInDatasource = _objectsInDatasource.FirstOrDefault(o => o.Name == inputData.Name);
            if (objectInDatasource != null)
            {
                // The clone is the old state passed to Update alongside the new object.
                var copyOfOldObject = objectInDatasource.Clone();
                Network objectFromSource = _objectMapper.Map(inputData);
                // Taking the stored ID makes the update apply to the existing network.
                objectFromSource.ID = objectInDatasource.ID;
                _objectService.Update(copyOfOldObject, objectFromSource,true);
            }
        }
        catch (ValidationException exception)
        {
            // Only the first validation message is reported, prefixed with the localized
            // validation text.
            string validationError = exception.ValidationResult.ValidationInformations.First().Message;
            var errorText = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationError);
            _logger.Error(errorText);
            NotifyError(errorText);
        }
        catch (Exception exception)
        {
            // Other failures are logged and reported by their message alone.
            _logger.Error(exception.Message);
            NotifyError(exception.Message);
        }
    }

    private void Insert(NetworkData inputData)
    {
        try
        {
           // New networks take whatever the mapper produces; no lookups are needed here.
           Network objectToInsert = _objectMapper.Map(inputData);
           _objectService.Insert(objectToInsert);
        }
        catch (ValidationException exception)
        {
            string validationError = exception.ValidationResult.ValidationInformations.First().Message;
            var errorText = "{0}: {1}".FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationError);
            _logger.Error(errorText);
            NotifyError(errorText);
        }
        catch (Exception exception)
        {
            _logger.Error(exception.Message);
            NotifyError(exception.Message);
        }
    }

    #endregion

    #region Notification methods

    private void NotifyError(string errorText)
    {
        if (Error != null)
        {
            Error(new ImportMessageEventArgs(errorText));
        }
    }
    private void NotifyProgress(int processedEntities)
    {
        if (ProgressChanged != null)
        {
            // Called only inside the loop, so the count is at least 1; integer division truncates,
            // e.g. 1 of 3 gives 33.
            int progress = (processedEntities*100) / _dataToImportCount;
            ProgressChanged(new ImportProgressChangedEventArgs(progress));
        }
    }
    #endregion

    #region IImportCommand Members


    /// <summary>
    /// Identifies this command as the network importer.
    /// </summary>
    public ImportObjectType ImportObjectType
    {
        get { return ImportObjectTypes.Network; }
    }

    public event ImportProgressChangedEventHandler ProgressChanged;

    public event ImportMessageEventHandler Info;

    public event ImportMessageEventHandler Warning;

    public event ImportMessageEventHandler Error;

    #endregion IImportCommand Members
}
}
