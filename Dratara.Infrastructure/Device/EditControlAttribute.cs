using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// Names the editor of a configuration parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EditControlAttribute : Attribute
    {
        public EditControlAttribute(EditControls editControl)
        {
            EditControl = editControl;
        }

        public EditControls EditControl { get; private set; }
    }
}
