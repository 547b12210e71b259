// Stand-in for the host SDK's plug-in entry points (VideoOS.Platform.AccessControl.Plugin): the definition the host
// loads, the plug-in it lists and the access-control system it runs, written from what SeldeVia overrides.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace VideoOS.Platform.AccessControl.Plugin
{
    public abstract class ACPluginDefinition
    {
        public abstract Guid Id { get; }
        public abstract string Name { get; }
        public abstract string Manufacturer { get; }
        public abstract string VersionString { get; }
        public abstract List<ACPlugin> ACPlugins { get; }
        public abstract void Init();
        public abstract void Close();
    }

    public abstract class ACPlugin
    {
        public abstract Guid Id { get; }
        public abstract string Name { get; }
        public abstract Version Version { get; }
        public abstract string VersionText { get; }
        public abstract Image Icon { get; }
        public abstract void Init();
        public abstract void Close();
        public abstract IEnumerable<ACIconInfo> GetIcons();
        public abstract IEnumerable<ACCategoryInfo> GetCategories();
        public abstract IEnumerable<ACPropertyDefinition> GetPropertyDefinitions();
        public abstract ACPropertyValidationResult ValidateProperties(IEnumerable<ACProperty> properties);
        public abstract ACSystem GenerateAccessControlSystem();
    }

    public abstract class ACSystem
    {
        public abstract ACConnectionManager ConnectionManager { get; }
        public abstract ACConfigurationManager ConfigurationManager { get; }
        public abstract ACCredentialHolderManager CredentialHolderManager { get; }
        public abstract ACCommandManager CommandManager { get; }
        public abstract ACStateManager StateManager { get; }
        public abstract ACEventManager EventManager { get; }
        public abstract IEnumerable<ACExternalCommand> ExternalCommands { get; }
        public abstract void Init(ACConfiguration configuration);
        public abstract void Close();
        public abstract void SetProperties(IEnumerable<ACProperty> properties);
    }

    /// <summary>A command of the plug-in's own that the host offers beside the built-in ones.</summary>
    public class ACExternalCommand
    {
    }

    /// <summary>The host's log: lines go to the trace listeners.</summary>
    public static class ACUtil
    {
        public static void Log(bool isError, string source, string message)
        {
            System.Diagnostics.Trace.WriteLine((isError ? "ERROR " : "INFO ") + source + ": " + message);
        }
    }

    public class ACProperty
    {
        public ACProperty(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public string Value { get; }
    }

    /// <summary>One setting the host shows the operator: key, display name, default value and value type.</summary>
    public class ACPropertyDefinition
    {
        public ACPropertyDefinition(string key, string displayName, string defaultValue, int order, bool isReadOnly,
            string description, string valueTypeName, IEnumerable<ACProperty> valueTypeProperties)
        {
            Key = key;
            DisplayName = displayName;
            DefaultValue = defaultValue;
            Order = order;
            IsReadOnly = isReadOnly;
            Description = description;
            ValueTypeName = valueTypeName;
            ValueTypeProperties = valueTypeProperties;
        }

        public string Key { get; }
        public string DisplayName { get; }
        public string DefaultValue { get; }
        public int Order { get; }
        public bool IsReadOnly { get; }
        public string Description { get; }
        public string ValueTypeName { get; }
        public IEnumerable<ACProperty> ValueTypeProperties { get; }
    }

    public class ACPropertyValidationResult
    {
        public ACPropertyValidationResult()
        {
            IsValid = true;
        }

        public ACPropertyValidationResult(string propertyKey, string errorMessage)
        {
            PropertyKey = propertyKey;
            ErrorMessage = errorMessage;
        }

        public bool IsValid { get; }
        public string PropertyKey { get; }
        public string ErrorMessage { get; }
    }

    public class ACCategoryInfo
    {
        public enum ACTypes
        {
            Door
        }

        public ACCategoryInfo(string id, string name, ACTypes type)
        {
            Id = id;
            Name = name;
            Type = type;
        }

        public string Id { get; }
        public string Name { get; }
        public ACTypes Type { get; }
    }

    public class ACIconInfo
    {
        public ACIconInfo(string key, Image image)
        {
            Key = key;
            Image = image;
        }

        public string Key { get; }
        public Image Image { get; }
    }
}
