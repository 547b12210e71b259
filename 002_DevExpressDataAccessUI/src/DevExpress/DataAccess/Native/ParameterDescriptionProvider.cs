/*
 * Supplies new parameters for a designer. When asked to create an instance, it generates a name
 * that none of the container's items already uses, then has the injected IParameterCreator build a
 * string-typed parameter under that name.
 */
namespace DevExpress.DataAccess.Native {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.Data;
    using DevExpress.DataAccess.UI.Localization;
    using DevExpress.Utils.UI;

    public class ParameterDescriptionProvider : TypeDescriptionProvider {
        readonly IParameterCreator parameterCreator;

        public static string GenerateName(IEnumerable items) {
            var nameGenerator = new PrefixNameGenerator(DataAccessUILocalizer.GetString(DataAccessUIStringId.DefaultNameParameter), string.Empty, 1);
            // The predicate tells the generator whether any existing item already has a candidate
            // name. Cast throws if an item is not an IParameter.
            return nameGenerator.GenerateNameFromStart(name => items.Cast<IParameter>().Any(p => p.Name == name));
        }

        public ParameterDescriptionProvider(IServiceProvider serviceProvider) : this((IParameterCreator)serviceProvider.GetService(typeof(IParameterCreator))) {}

        public ParameterDescriptionProvider(IParameterCreator parameterCreator) {
            this.parameterCreator = parameterCreator;
        }

        public override object CreateInstance(IServiceProvider provider, Type objectType, Type[] argTypes, object[] args) {
            var itemsContainer = (IItemsContainer)provider.GetService(typeof(IItemsContainer));
            string name = GenerateName(itemsContainer.Items);
            // The requested objectType, argTypes and args are ignored, so every instance is a
            // string parameter.
            return parameterCreator.CreateParameter(name, typeof(string));
        }
    }
}
