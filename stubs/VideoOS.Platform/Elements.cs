// Stand-in for the host SDK's configuration elements (VideoOS.Platform.AccessControl.Elements and the state type):
// plain holders of what SeldeVia passes in, written from its calls.
using System.Collections.Generic;
using VideoOS.Platform.AccessControl.Plugin;

namespace VideoOS.Platform.AccessControl.Elements
{
    public abstract class ACElement
    {
        protected ACElement(string id, string name, string iconName)
        {
            Id = id;
            Name = name;
            IconName = iconName;
        }

        public string Id { get; }
        public string Name { get; }
        public string IconName { get; }
        public bool IsEnabled { get; set; }
    }

    /// <summary>An element of the tree (server, controller, door, access point) whose kind names its type.</summary>
    public abstract class ACInstance : ACElement
    {
        protected ACInstance(string id, string name, string kind, IEnumerable<ACProperty> properties, string iconName, string parentId)
            : base(id, name, iconName)
        {
            Kind = kind;
            Properties = properties;
            ParentId = parentId;
        }

        public string Kind { get; }
        public IEnumerable<ACProperty> Properties { get; }
        public string ParentId { get; }
    }

    public class ACServer : ACInstance
    {
        public ACServer(string id, string name, string kind, IEnumerable<ACProperty> properties, string iconName)
            : base(id, name, kind, properties, iconName, null)
        {
        }
    }

    public class ACUnit : ACInstance
    {
        public ACUnit(string id, string name, string kind, IEnumerable<ACProperty> properties, string iconName, string parentId)
            : base(id, name, kind, properties, iconName, parentId)
        {
        }
    }

    /// <summary>A type of tree element with the state, command and event types it declares.</summary>
    public abstract class ACInstanceType : ACElement
    {
        protected ACInstanceType(string id, string name, string iconName, IEnumerable<ACProperty> customProperties,
            IEnumerable<string> categories, IEnumerable<string> stateTypeIds, IEnumerable<string> commandTypeIds,
            IEnumerable<string> eventTypeIds)
            : base(id, name, iconName)
        {
            CustomProperties = customProperties;
            Categories = categories;
            StateTypeIds = stateTypeIds;
            CommandTypeIds = commandTypeIds;
            EventTypeIds = eventTypeIds;
        }

        public IEnumerable<ACProperty> CustomProperties { get; }
        public IEnumerable<string> Categories { get; }
        public IEnumerable<string> StateTypeIds { get; }
        public IEnumerable<string> CommandTypeIds { get; }
        public IEnumerable<string> EventTypeIds { get; }
    }

    public class ACServerType : ACInstanceType
    {
        public ACServerType(string id, string name, string iconName, IEnumerable<ACProperty> customProperties,
            IEnumerable<string> categories, IEnumerable<string> stateTypeIds, IEnumerable<string> commandTypeIds,
            IEnumerable<string> eventTypeIds)
            : base(id, name, iconName, customProperties, categories, stateTypeIds, commandTypeIds, eventTypeIds)
        {
        }
    }

    public class ACUnitType : ACInstanceType
    {
        public ACUnitType(string id, string name, string iconName, IEnumerable<ACProperty> customProperties,
            IEnumerable<string> categories, IEnumerable<string> stateTypeIds, IEnumerable<string> commandTypeIds,
            IEnumerable<string> eventTypeIds)
            : base(id, name, iconName, customProperties, categories, stateTypeIds, commandTypeIds, eventTypeIds)
        {
        }
    }

    public class ACEventType : ACElement
    {
        public ACEventType(string EventTypeId, string Name, string IconName, IEnumerable<ACProperty> CustomProperties, IEnumerable<string> Categories)
            : base(EventTypeId, Name, IconName)
        {
            this.CustomProperties = CustomProperties;
            this.Categories = Categories;
        }

        public IEnumerable<ACProperty> CustomProperties { get; }
        public IEnumerable<string> Categories { get; }
    }

    public class ACCommandType : ACElement
    {
        public ACCommandType(string id, string name, string iconName, IEnumerable<ACProperty> customProperties, IEnumerable<string> categories, int order)
            : base(id, name, iconName)
        {
            CustomProperties = customProperties;
            Categories = categories;
            Order = order;
        }

        public IEnumerable<ACProperty> CustomProperties { get; }
        public IEnumerable<string> Categories { get; }
        public int Order { get; }
    }
}

namespace VideoOS.Platform.AccessControl
{
    using VideoOS.Platform.AccessControl.Elements;

    public class ACStateType : ACElement
    {
        public ACStateType(string id, string name, string iconName, IEnumerable<ACProperty> customProperties, IEnumerable<string> categories)
            : base(id, name, iconName)
        {
            CustomProperties = customProperties;
            Categories = categories;
        }

        public IEnumerable<ACProperty> CustomProperties { get; }
        public IEnumerable<string> Categories { get; }
    }
}
