using System;

namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Marks a view's property whose value (a text) is taken from the resources provider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RequestValueFromResourcesProviderAttribute : Attribute
    {
    }
}
