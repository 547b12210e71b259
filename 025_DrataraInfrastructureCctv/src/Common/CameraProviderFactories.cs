using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The camera provider factories
    /// </summary>
    [Export(typeof(CameraProviderFactories))]
    public class CameraProviderFactories
    {
        /// <summary>
        /// The camera provider factories
        /// </summary>
        [ImportMany(typeof(ICameraProviderFactory))]
        public IEnumerable<Lazy<ICameraProviderFactory, ICameraProviderInfo>> Factories { get; set; }

        #region Non-Static

        /// <summary>
        /// The instance
        /// </summary>
        private static readonly CameraProviderFactories _instance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CameraProviderFactories Instance => _instance;

        /// <summary>
        /// Initializes static members of the <see cref="CameraProviderFactories" /> class.
        /// </summary>
        static CameraProviderFactories()
        {
            // The singleton is built and composed once, in the static constructor, so every driver
            // folder is scanned on first use of the type. Any failure there surfaces as a
            // TypeInitializationException, and the type stays unusable for the rest of the
            // process.
            _instance = new CameraProviderFactories();
            Compose(_instance);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderFactories" /> class.
        /// </summary>
        private CameraProviderFactories()
        {
        }

        /// <summary>
        /// Composes the specified camera provider factories.
        /// </summary>
        /// <param name="cameraProviderFactories">The camera provider factories.</param>
        private static void Compose(CameraProviderFactories cameraProviderFactories)
        {
            // An empty aggregate catalog is valid, so with no driver folders Factories composes to
            // an empty sequence rather than failing.
            var aggregateCatalog = new AggregateCatalog();

            // Materialized once so the catalogs are not rebuilt when the sequence is enumerated
            // again.
            var providersCatalogs = GetProvidersCatalogs().ToArray();
            if (providersCatalogs.Any())
            {
                foreach (var catalog in providersCatalogs)
                {
                    aggregateCatalog.Catalogs.Add(catalog);
                }
            }

            // The container is not kept or disposed, so the Lazy factory values created from it
            // outlive this method.
            var container = new CompositionContainer(aggregateCatalog);
            // ComposeParts fills the ImportMany on Factories. A driver part whose exports cannot
            // be satisfied is rejected rather than loaded.
            container.ComposeParts(cameraProviderFactories);
        }

        /// <summary>
        /// Gets the providers catalogs.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<DirectoryCatalog> GetProvidersCatalogs()
        {
            var asmHelper = new AssemblyInfoHelper(Assembly.GetExecutingAssembly());
            // Drivers must sit in subfolders of CCTV_Drivers next to this assembly.
            // Directory.GetDirectories throws if that folder is missing.
            var providerFolderPath = Path.Combine(asmHelper.ExecutingAssemblyDirectoryPath, "CCTV_Drivers");
            var catalogList = new List<DirectoryCatalog>();
            // Only the immediate subfolders are scanned. DLLs placed directly in CCTV_Drivers, or
            // in deeper folders, are not loaded.
            var directories = Directory.GetDirectories(providerFolderPath);

            foreach (var directory in directories)
            {
                // The match is case-sensitive and checks the whole path, so any folder whose path
                // contains "FFmpeg" is skipped.
                if (directory.Contains("FFmpeg"))
                {
                    continue;
                }

                catalogList.Add(new DirectoryCatalog(directory, "*.dll"));
            }

            return catalogList.ToArray();
        }

        #endregion

        #region Work with Providers

        /// <summary>
        /// Gets the providers info.
        /// </summary>
        /// <returns>Array of providers informations</returns>
        public ICameraProviderInfo[] GetProvidersInfo()
        {
            // Reads metadata only and never creates the factory instances.
            var info = Factories.Select(provider => provider.Metadata);
            var infoArray = info.ToArray();
            return infoArray;
        }

        /// <summary>
        /// Gets the provider by name.
        /// </summary>
        /// <param name="providerName">Name of the provider.</param>
        /// <returns></returns>
        /// <exception cref="Exceptions.UndefinedCameraProviderNameException">Thrown whenever a undefined cctv device driver name was requested and not found in <see cref="Factories"/>.</exception>
        public ICameraProviderFactory GetFactory(string providerName)
        {
            ThrowExceptionWhenProviderIsUnsupported(providerName);

            // If two drivers share a Name, the first one wins. Reading Value creates the factory
            // on the first call and reuses it after that.
            return Factories.First(provider => provider.Metadata.Name == providerName).Value;
        }

        /// <summary>
        /// Gets the provider info.
        /// </summary>
        /// <param name="providerName">Name of the provider.</param>
        /// <returns>Device provider info with given name</returns>
        /// <exception cref="Exceptions.UndefinedCameraProviderNameException">Thrown whenever a undefined cctv device driver name was requested and not found in <see cref="Factories"/>.</exception>
        public ICameraProviderInfo GetProviderInfo(string providerName)
        {
            ThrowExceptionWhenProviderIsUnsupported(providerName);

            return Factories.First(provider => provider.Metadata.Name == providerName).Metadata;
        }

        /// <summary>
        /// Throws the exception when provider is unsupported.
        /// </summary>
        /// <param name="providerName">Name of the provider.</param>
        /// <exception cref="Dratara.Infrastructure.Cctv.Exceptions.UndefinedCameraProviderNameException">Thrown whenever a undefined cctv device driver name was requested and not found in <see cref="Factories"/>.</exception>
        private void ThrowExceptionWhenProviderIsUnsupported(string providerName)
        {
            // The name match is exact and case-sensitive. A null name matches only a driver whose
            // Name is null.
            if (Factories.All(provider => provider.Metadata.Name != providerName))
            {
                // This name gets its own message instead of the generic undefined-driver text.
                if (providerName == "Milestone")
                {
                    throw new UndefinedCameraProviderNameException(ExceptionMessagesLocalization.MilestoneProviderNotSupported);
                }

                throw new UndefinedCameraProviderNameException(ExceptionMessagesLocalization.UndefinedCctvDeviceProviderNameExceptionMessage.FormatWith(providerName));
            }
        }

        #endregion
    }
}
