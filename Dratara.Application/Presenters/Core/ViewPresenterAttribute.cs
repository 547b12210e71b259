using System;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Marks a class as a view presenter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ViewPresenterAttribute : Attribute
    {
    }
}
