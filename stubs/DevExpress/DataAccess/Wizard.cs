// Stand-in for the wizard framework and the design-time services of the suite (DevExpress.Data.
// WizardFramework, DevExpress.Utils.IoC, DevExpress.Utils.UI, DevExpress.Data.Entity,
// DevExpress.Entity.ProjectModel, DevExpress.LookAndFeel.DesignService, 22.2) as the data-access UI
// (002) uses them: wizard models and pages, the container that builds pages, collection and
// parameter editors of the property grid, and the services a host hands the wizard. Written from 002's
// callers; the Visual Studio designer services are plain.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using DevExpress.LookAndFeel;

namespace DevExpress.Data.WizardFramework
{
    public interface IWizardModel { }
    public class WizardPageErrorEventArgs : EventArgs
    {
        public WizardPageErrorEventArgs(string errorMessage) { ErrorMessage = errorMessage; }
        public string ErrorMessage { get; }
    }
    /// <summary>A page of a wizard over a model: it starts, checks and commits its part, and names the page after it.</summary>
    public interface IWizardPage<TModel> where TModel : IWizardModel
    {
        TModel Model { get; set; }
        object PageContent { get; }
        bool MoveNextEnabled { get; }
        bool FinishEnabled { get; }
        void Begin();
        void Commit();
        bool Validate(out string errorMessage);
        Type GetNextPageType();
        event EventHandler Changed;
        event EventHandler<WizardPageErrorEventArgs> Error;
    }
    public interface IWizardPageFactory<TModel> where TModel : IWizardModel
    {
        IWizardPage<TModel> GetPage(Type pageType);
    }
}

namespace DevExpress.Utils.IoC
{
    /// <summary>A small container: registered instances, and other types built through their widest constructor from what it resolves.</summary>
    public class IntegrityContainer
    {
        readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        public void RegisterInstance<T>(T instance) => instances[typeof(T)] = instance;
        public object Resolve(Type type)
        {
            if (instances.TryGetValue(type, out var instance)) return instance;
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }
    }
}

namespace DevExpress.Utils.UI
{
    /// <summary>The property grid's editor of a collection's items.</summary>
    public class CollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public CollectionEditor(Type type) : base(type) { }
        protected virtual string GetItemName(object item, int index) => item?.ToString();
        protected override string GetDisplayText(object value) => GetItemName(value, -1);
    }

    /// <summary>Lists the items a new item's name must differ from.</summary>
    public interface IItemsContainer { IEnumerable Items { get; } }

    /// <summary>Names of the form prefix + number + suffix.</summary>
    public class PrefixNameGenerator
    {
        readonly string prefix, suffix;
        readonly int start;
        public PrefixNameGenerator(string prefix, string suffix, int start) { this.prefix = prefix; this.suffix = suffix; this.start = start; }
        /// <summary>The first name, counting from the start number, that is not taken.</summary>
        public string GenerateNameFromStart(Func<string, bool> isTaken)
        {
            for (int i = start; ; i++)
            {
                var name = prefix + i + suffix;
                if (!isTaken(name)) return name;
            }
        }
    }

}

namespace DevExpress.Data.Entity
{
    public interface IConnectionStringsProvider { }
    public interface IConnectionStringProvider { }
}

namespace DevExpress.Entity.ProjectModel
{
    public interface ISolutionTypesProvider { }
}

namespace DevExpress.LookAndFeel.DesignService
{
    public interface ILookAndFeelService { UserLookAndFeel LookAndFeel { get; } }
    public static class LookAndFeelProviderHelper
    {
        /// <summary>Gives the form the look and feel of the designer's service, where there is one.</summary>
        public static void SetParentLookAndFeel(ISupportLookAndFeel owner, IServiceProvider provider)
        {
            var service = provider?.GetService(typeof(ILookAndFeelService)) as ILookAndFeelService;
            if (service != null && owner?.LookAndFeel != null) owner.LookAndFeel.ParentLookAndFeel = service.LookAndFeel;
        }
    }
}

namespace DevExpress.XtraReports.Design
{
    /// <summary>The value types a parameter editor offers, per editor context.</summary>
    public static class ParameterEditorService
    {
        static readonly Dictionary<string, Dictionary<Type, string>> types = new Dictionary<string, Dictionary<Type, string>>();
        public static void AddParameterType(string contextName, Type type, string description)
        {
            if (!types.TryGetValue(contextName, out var context)) types[contextName] = context = new Dictionary<Type, string>();
            context[type] = description;
        }
        public static IDictionary<Type, string> GetParameterTypes(string contextName) => types.TryGetValue(contextName, out var context) ? context : new Dictionary<Type, string>();
    }

    /// <summary>Converts a parameter's type for the property grid, offering the types registered for its editor context.</summary>
    public class ParameterTypeConverter : TypeConverter
    {
        protected virtual string GetContextName(ITypeDescriptorContext context) => null;
        protected virtual string GetExtensionKey() => null;
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(ParameterEditorService.GetParameterTypes(GetContextName(context) ?? string.Empty).Keys.ToList());
    }

    /// <summary>The property grid's drop-down of a data source's members.</summary>
    public class DataMemberListEditor : UITypeEditor
    {
        protected virtual object GetDataSource(object instance, IServiceProvider provider) => null;
    }
}
