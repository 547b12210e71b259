/*
 * Maps a short object-type code to a fixed background colour, so each kind of access-control
 * object is drawn in its own shade. The five tinted colours and OWN_RIGHT are public read-only
 * fields created once, and GetColorByRacsSystemObjectCode picks among them by matching the code
 * against RACSSystemObjectCode members.
 */
using Dratara.Domain.Security;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public static class RACSSystemObjectColor
    {
        public static readonly Color ACCESS_CREDENTIAL = Color.FromArgb(255, 254, 224);
        public static readonly Color ACCESS_USER_GROUP = Color.FromArgb(213, 227, 167);
        public static readonly Color ACCESS_USER_PERSON = Color.FromArgb(209, 209, 209);
        public static readonly Color ACCESS_USER_ASSET = Color.FromArgb(207, 238, 238);
        public static readonly Color ACCESS_RIGHTS_GROUP = Color.FromArgb(216, 211, 231);
        public static readonly Color OWN_RIGHT = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// Each case casts an enum member to int and compares it with the short code. The NULL
        /// member yields OWN_RIGHT, whose RGB values are 255, 255, 255. Any code not listed falls
        /// through to Color.White.
        /// </summary>
        public static Color GetColorByRacsSystemObjectCode(short code)
        {
            switch (code)
            {
                case (int)RACSSystemObjectCode.RACSCredential:
                    return ACCESS_CREDENTIAL;
                case (int)RACSSystemObjectCode.RACSUserGroup:
                    return ACCESS_USER_GROUP;
                case (int)RACSSystemObjectCode.RACSUserPerson:
                    return ACCESS_USER_PERSON;
                case (int)RACSSystemObjectCode.RACSUserAsset:
                    return ACCESS_USER_ASSET;
                case (int)RACSSystemObjectCode.RACSRightsGroup:
                    return ACCESS_RIGHTS_GROUP;
                case (int)RACSSystemObjectCode.NULL:
                    return OWN_RIGHT;
                default:
                    return Color.White;
            }
        }
    }
}
