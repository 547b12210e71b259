using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using Dratara.Racs.Infrastructure;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    public class ImportCommandFactory : IImportCommandFactory
    {

        private readonly IServerProxy _serverProxy;
        public ImportCommandFactory(IServerProxy serverProxy)
        {
            // Rejecting null here means every job this factory creates gets a non-null proxy.
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
            _serverProxy = serverProxy;
        }

        /// <summary>
        /// Maps a numeric record type to its import job; each job shares the one server proxy given
        /// at construction. importSource is passed through unchecked here.
        /// </summary>
        public IImportCommand Create(short objectType, IImportSource importSource)
        {
            switch (objectType)
            {
                case 1026:
                    return new ImportGroup(_serverProxy, importSource);
                case 1027:
                    return new ImportPerson(_serverProxy, importSource);
                case 1025:
                    return new ImportCredential(_serverProxy, importSource);
                case 1028:
                    return new ImportAsset(_serverProxy, importSource);
                case 1029:
                    return new ImportVisitor(_serverProxy, importSource);
                case 1073:
                    return new ImportFactorType(_serverProxy, importSource);
                case 1094:
                    return new ImportAssetType(_serverProxy, importSource);
                default:
                    // Any code other than the handled ones fails at once, before any job exists.
                    throw new ArgumentException("Unsupported object type [{0}]".FormatWith(objectType));
            }

        }

    }
}
