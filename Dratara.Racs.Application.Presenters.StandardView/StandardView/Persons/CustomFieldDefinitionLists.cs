/*
 * Builds the choice lists for the custom field definition screens. TargetObjects lists the three
 * user kinds a field can target, each named by its localized plural and valued by its object code
 * as a string. FieldTypes lists one item per CustomFieldType member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The choices of the custom field definitions' screens: the users' kinds a field is defined for, and the field types.</summary>
    public static class CustomFieldDefinitionLists
    {
        /// <summary>
        /// A new array is built on every call, so callers can't change one another's list.
        /// </summary>
        public static IList<ListItem> TargetObjects()
        {
            return new[]
            {
                new ListItem { Name = SystemObjectNames.AccessUserPersonPlural, Value = ((short)RacsSystemObjectCodes.AccessUserPerson).ToString() },
                new ListItem { Name = SystemObjectNames.AccessUserVisitorPlural, Value = ((short)RacsSystemObjectCodes.AccessUserVisitor).ToString() },
                new ListItem { Name = SystemObjectNames.AccessUserAssetPlural, Value = ((short)RacsSystemObjectCodes.AccessUserAsset).ToString() }
            };
        }

        public static IList<ListItem> FieldTypes()
        {
            // Names are the enum member names, not localized text, and values are the members'
            // numbers converted to short and written as text. Enum.GetValues returns the members
            // sorted by value.
            return Enum.GetValues(typeof(CustomFieldType)).Cast<CustomFieldType>()
                .Select(t => new ListItem { Name = t.ToString(), Value = ((short)t).ToString() }).ToList();
        }
    }
}
