/*
 * Exported through MEF as an import source factory that supplies both the parameter editor and the
 * import source. Create loads every directory attribute mapping through the server proxy, makes
 * sure a "name" mapping exists, and attaches the list to the parameters before constructing the
 * source, which reads it.
 */
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.ActiveDirectory.Localization;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Import.ActiveDirectory
{
	[Export(typeof(IImportSourceFactory))]
	public class ActiveDirectoryImportSourceFactory : IImportSourceFactory, IImportSourceDescription
	{
		public IImportSourceParametersEdit CreateParametersEdit()
		{
			return new ActiveDirectoryImportSourceParametersEdit();
		}

		public IImportSource Create(IImportSourceParameters parameters, IServiceProvider services)
		{
			var attributes = GetAttributes(services);
			// Attributes are attached only to ActiveDirectoryImportSourceParameters; the source's
			// constructor cast fails for any other type.
			if (parameters is ActiveDirectoryImportSourceParameters param)
			{
				param.Attributes = attributes;
			}

			return new ActiveDirectoryImportSource(parameters);
		}

		private IList<DirectoryServiceAttribute> GetAttributes(IServiceProvider services)
		{
			var attributes = services.GetService<IServerProxy>().GetService<IDirectoryServiceAttributeProxyService>().GetAll();
			// Appends to the collection returned by GetAll in place, so that collection must
			// accept Add.
			CheckAndAddIfNeedMandatoryAttributes(attributes);

			return attributes;
		}

		private void CheckAndAddIfNeedMandatoryAttributes(ICollection<DirectoryServiceAttribute> attributes)
		{
			var mandatoryAttributes = new List<DirectoryServiceAttribute>()
			{
				new DirectoryServiceAttribute(){AttributeName = "name", RacsAttributeCode = (byte)RacsAttributeName.Name}
			};

			foreach (var mandatoryAttribute in mandatoryAttributes)
			{
				// A mapping counts only if its name equals "name" ignoring case and its code is
				// Name. A "name" attribute mapped to another code does not count, so the default
				// mapping is added beside it.
				if (!attributes.Any(racsAttribute => string.Equals(racsAttribute.AttributeName, mandatoryAttribute.AttributeName,
					System.StringComparison.CurrentCultureIgnoreCase) && racsAttribute.RacsAttributeCode == (int)RacsAttributeName.Name))
				{
					attributes.Add(mandatoryAttribute);
				}
			}
		}

		public string Name => ImportSourceLocalization.ImportSourceName;

		public string Description => ImportSourceLocalization.ImportSourceDescription;

		public int Index => 3;

		public bool ShouldSkipSettingsPages => false;
		public bool ShowLoadingDataImportSourceParameters => true;
	}
}
