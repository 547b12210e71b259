/*
 * Keeps custom field definitions, whose offered values are stored as parts keyed by the
 * definition's ID. It also reads every value that access users hold. Reading all definitions fills
 * each one's Values, and deleting a definition checks it first, then removes its values, then
 * deletes it.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The custom fields of persons (and other kinds): their definitions, the values a definition
    /// offers, and the values the persons hold.
    /// </summary>
    public class CustomFieldDefinitionsService : DataService<CustomFieldDefinition>, ICustomFieldDefinitionProxyService
    {
        /// <summary>
        /// The foreign key name that the offered values hang under.
        /// </summary>
        private const string DefinitionKey = "CustomFieldDefinitionID";

        public CustomFieldDefinitionsService(ICustomFieldsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>The definitions with the values each offers (Values), which the views list.</summary>
        public override IList<CustomFieldDefinition> GetAll()
        {
            // Values are read per definition, one part read for each, so n definitions take n
            // extra reads.
            var definitions = base.GetAll();
            foreach (var definition in definitions)
                definition.Values = GetValues(definition.ID).Cast<object>().ToList();
            return definitions;
        }

        public IList<CustomFieldDefinitionValue> GetValues(int id)
        {
            return PartsOf<CustomFieldDefinitionValue>(DefinitionKey, id);
        }

        public int InsertValue(int id, CustomFieldDefinitionValue value)
        {
            return AddPart(DefinitionKey, id, value);
        }

        public IList<AccessUserCustomFieldValue> GetAllAccessUserCustomFieldValues()
        {
            // Returns the values of every access user and every field, with no filter applied.
            return Store<AccessUserCustomFieldValue>().GetAll();
        }

        public override void Delete(CustomFieldDefinition entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The check runs before the values are removed, and the values go before the
            // definition itself is deleted.
            Store<CustomFieldDefinition>().CheckDelete(entity, autoUnlinkRelatedObjects, clientWins);
            foreach (var value in GetValues(entity.ID))
                RemovePart<CustomFieldDefinitionValue>(value.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }
    }
}
