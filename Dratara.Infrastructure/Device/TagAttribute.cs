using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// The key of a configuration parameter in the device's configuration text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; private set; }
    }
}
