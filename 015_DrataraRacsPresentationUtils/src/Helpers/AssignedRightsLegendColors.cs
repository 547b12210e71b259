/*
 * Fixed colours for each source of access rights. GetColor maps an AccessRightsInheritance value
 * to the colour drawn for it.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System.Drawing;

namespace Dratara.Racs.Presentation.Utils.Helpers
{
    public static class AssignedRightsLegendColors
    {
        public static Color AccessUserGroup
        {
            get { return Color.ForestGreen; }
        }

        public static Color Credential
        {
            get { return Color.DodgerBlue; }
        }

        public static Color CredentialRightsGroup
        {
            get { return Color.Peru; }
        }

        public static Color Own
        {
            get { return Color.Blue; }
        }

        /// <summary>
        /// Own has no case here. Any value other than the three listed, including one added to the
        /// enum later, returns the default Color, which equals Color.Empty. It is not one of the
        /// named colours.
        /// </summary>
        public static Color GetColor(AccessRightsInheritance inheritance)
        {
            switch (inheritance)
            {
                case AccessRightsInheritance.AccessUserGroup:
                    return AccessUserGroup;
                case AccessRightsInheritance.AccessCredential:
                    return Credential;
                case AccessRightsInheritance.AccessCredentialRightsGroup:
                    return CredentialRightsGroup;
                default:
                    return new Color();
            }
        }
    }
}
