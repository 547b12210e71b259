using System;
using System.Drawing;

namespace Dratara.Application.Services.Colors
{
    /// <summary>
    /// The colours of the system's objects, states and enumeration values (the views read it through
    /// their services cache).
    /// </summary>
    public interface ISystemColorService
    {
        /// <summary>The colour of a value of an enumeration (a state, a level, a kind).</summary>
        Color GetColorForEnum(Type enumType, int value);

        Color GetCommonColor(CommonColors commonColor);

        /// <summary>The colour of one of the other elements the views draw (a MiscColor or MapMiscColor code).</summary>
        Color GetMiscColor(int miscColor);

        /// <summary>The colour of a kind of system object (by its system object code).</summary>
        Color GetColorForObject(short objectCode);

        /// <summary>The text colour of a grid's rows that are shown but not the object's own (e.g. inherited rights).</summary>
        Color GetGridViewDisabledRowForeColor();
    }
}
