/*
 * Imports CCTV devices from a RACS import source into the server. Execute records an operator
 * activity and loads the existing devices once. It then walks the input records in order, updating
 * the cached device whose Name matches exactly or inserting a new one otherwise. Update and Insert
 * catch their own failures, log them and raise Error, so one failing record does not stop the
 * rest. Progress is reported after each record as a whole-number percentage of the input count,
 * and a cancellation request stops the loop before the next record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cryptography;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Import.Localization;

namespace Dratara.Racs.Infrastructure
{
  public class ImportCctvDevice : IImportCommand
  {
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    private readonly IRacsImportSource _importSource;
    private int _dataToImportCount;
    /// <summary>
    /// Snapshot of the server's devices taken at the start of Execute; AlreadyExist and Update both
    /// search it by Name.
    /// </summary>
    private IList<CctvDevice> _objectsInDatasource;

    private readonly ICctvDeviceProxyService _objectService;
    private readonly ICctvDeviceMapper _objectMapper;
    private readonly IOperatorActivityLogger _operatorActivityLogger;
    private readonly IAuthorizationService _authorizationService;

    /// <summary>
    /// Resolves the four services from the proxy, but only the device service is null-checked;
    /// importSource is kept only when it implements IRacsImportSource, otherwise the field is null.
    /// </summary>
    public ImportCctvDevice(IServerProxy serverProxy, IImportSource importSource)
    {
      if (serverProxy == null) throw new ArgumentNullException("serverProxy");

      _objectService = serverProxy.GetService<ICctvDeviceProxyService>();
      _objectMapper = serverProxy.GetService<ICctvDeviceMapper>();
      _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
      _authorizationService = serverProxy.GetService<IAuthorizationService>();

      if (_objectService == null)
      {
        throw new ArgumentNullException("CctvDeviceService");
      }

      _importSource = importSource as IRacsImportSource;
    }

    #region IImportCommand Members

    public event ImportProgressChangedEventHandler ProgressChanged;
    public event ImportMessageEventHandler Info;
    public event ImportMessageEventHandler Warning;
    public event ImportMessageEventHandler Error;

    public void Execute(CancellationToken cancellationToken)
    {
      // Writes the operator activity entry for the current session before any data is read.
      _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1064, null, "", "", "");
      _objectsInDatasource = _objectService.GetAllListItems();

      IList<CctvDeviceData> inputDataEntities = _importSource.GetCctvDevices();
      _dataToImportCount = inputDataEntities.Count;
      int processedEntities = 0;
      foreach (CctvDeviceData inputData in inputDataEntities)
      {
        // Checked before each record, so a cancelled run returns with earlier records already
        // saved and no further progress event.
        if (cancellationToken.IsCancellationRequested)
        {
          return;
        }

        // string.Equals is an exact, case-sensitive comparison, so names differing only in case go
        // to Insert.
        if (AlreadyExist(inputData.Name))
        {
          Update(inputData);
        }
        else
        {
          Insert(inputData);
        }
        // Pre-increment, so the first notification reports one processed record.
        NotifyProgress(++processedEntities);
      }
    }

    private bool AlreadyExist(string name)
    {
      return _objectsInDatasource.Any(x => x.Name.Equals(name));
    }

    private void Update(CctvDeviceData cctvDeviceData)
    {
      try
      {
        // The cloned cached entity becomes the "old" side of the update, with its stored password
        // decrypted; the cached instance itself is left untouched.
        CctvDevice cctvDeviceInDataSource = _objectsInDatasource.FirstOrDefault(o => o.Name == cctvDeviceData.Name);
        if (cctvDeviceInDataSource != null)
        {
          CctvDevice cctvDeviceFormatedOldToCompareInUpdateMethod = cctvDeviceInDataSource.Clone();
          cctvDeviceFormatedOldToCompareInUpdateMethod.Password = SymmetricEncriptionService.Decrypt(cctvDeviceFormatedOldToCompareInUpdateMethod.Password);

          CctvDevice cctvDeviceNew = _objectMapper.Map(cctvDeviceData);
          // The mapped entity carries the existing ID so the service updates that device rather
          // than treating it as new.
          cctvDeviceNew.ID = cctvDeviceInDataSource.ID;
          _objectService.Update(cctvDeviceFormatedOldToCompareInUpdateMethod, cctvDeviceNew, true);
        }
      }
      catch (ValidationException ex)
      {
        // Only the first validation message is reported, prefixed by the localized validation
        // text.
        string message = ex.ValidationResult.ValidationInformations.First().Message;
        string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
        _logger.Error(errorText);
        NotifyError(errorText);
      }
      catch (Exception e)
      {
        _logger.Error(e.Message);
        NotifyError(e.Message);
      }
    }

    private void Insert(CctvDeviceData inputData)
    {
      try
      {
        CctvDevice newCctvDevice = _objectMapper.Map(inputData);
        _objectService.Insert(newCctvDevice);
      }
      catch (ValidationException ex)
      {
        string message = ex.ValidationResult.ValidationInformations.First().Message;
        string error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
        _logger.Error(error);
        NotifyError(error);
      }
      catch (Exception e)
      {
        _logger.Error(e.Message);
        NotifyError(e.Message);
      }
    }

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
        // Integer division truncates: with 3 records the reports are 33, 66 and 100. It is only
        // called inside the loop, so a zero count never reaches this line.
        int progress = processedEntities * 100 / _dataToImportCount;
        ProgressChanged(new ImportProgressChangedEventArgs(progress));
      }
    }

    public ImportObjectType ImportObjectType
    {
      get
      {
        return ImportObjectTypes.CctvDevice;
      }
    }

    #endregion
  }
}
