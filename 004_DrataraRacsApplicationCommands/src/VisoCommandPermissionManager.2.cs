/*
 * Decides which CommandState the current operator gets for a pair of system object code and
 * command code. CanCurrentOperatorExecuteCommand walks one ordered if/else-if chain, and the first
 * rule that matches wins. A rule either returns a fixed Enable or Disable, looks up a different
 * object/command pair in the shared CommandPermissionCache.Instance, or hands off to a private
 * helper. The helpers map a command to a lookup pair, require two lookups together, or refuse
 * organization-scoped operators. The constructor's license validator and authorization service are
 * the only per-instance state: the validator is consulted at one step of the chain, and the
 * service decides whether the current operator is organization-scoped.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Licensing.Validation;
using System;

namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// Определяет специфичную для визо политику доступности команд.
    /// </summary>
    public class VisoCommandPermissionManager : CommandPermissionManager
    {
        /// <summary>
        /// Инициализирует экземпляр менеджера прав на команды.
        /// </summary>
        /// <param name="licenseValidator">Проверка лицензии.</param>
        /// <param name="authorizationService">Сервис авторизации.</param>
        public VisoCommandPermissionManager(ILicenseValidator licenseValidator, IAuthorizationService authorizationService)
        {
            // Each dependency is checked before either field is assigned, so a null argument
            // throws ArgumentNullException and no instance is created with a missing dependency.
            if (licenseValidator == null)
            {
                throw new ArgumentNullException(nameof(licenseValidator));
            }
            if (authorizationService == null)
            {
                throw new ArgumentNullException(nameof(authorizationService));
            }

            // The validator is read only by the license step in CanCurrentOperatorExecuteCommand,
            // and the authorization service only by IsOrganizationOperator.
            _licenseValidator = licenseValidator;
            _authorizationService = authorizationService;
        }
        /// <summary>
        /// Branch order is part of the rules, because the first condition that holds returns and
        /// later rules never see that pair. Branches above the _licenseValidator step answer
        /// without any license check. All later branches, including the final fallback, are reached
        /// only when the validator says the pair needs no check or allows it. Moving a branch
        /// across that step changes whether licensing applies to it.
        /// </summary>
        protected override CommandState CanCurrentOperatorExecuteCommand(short systemObjectCode, short commandCode)
        {
            // The -777 code is tested before every other rule, including the license step, and
            // enables any command.
            if (IsUnhandledExceptionView(systemObjectCode))
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 0 && commandCode == 0)
            {
                return CommandState.Disable;
            }
            else if (systemObjectCode == 1081)
            {
                return CommandState.Enable;
            }
            else if (commandCode == 16 ||
                commandCode == 26 ||
                commandCode == 25 ||
                commandCode == 29 ||
                commandCode == 102 ||
                commandCode == 103)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 8 && commandCode == 4)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 12 && commandCode == 33)
            {
                return CommandState.Enable;
            }
            else if (commandCode == 6)
            {
                return CommandState.Enable;
            }
            else if (commandCode == 2024)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 1054 && (commandCode == 3 || commandCode == 4 || commandCode == 1065))
            {
                return CommandPermissionCache.Instance.HasPermission((short)2100, commandCode);
            }
            else if (_licenseValidator.LicenseShouldBeCheck(systemObjectCode, commandCode) &&
            !_licenseValidator.LicenseAllowExecuteCommand(systemObjectCode, commandCode))
            {
                return CommandState.RestrictedByLicense;
            }
            else if (systemObjectCode == 2100 && commandCode == 1072)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 2114 && commandCode == 2146)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2145);
            }
            else if (systemObjectCode == 2102 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2103, (short)2121);
            }
            else if (systemObjectCode == 2102 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2103, (short)2122);
            }
            else if (systemObjectCode == 2102 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2103, (short)2123);
            }
            else if ((systemObjectCode == 7 || systemObjectCode == 0) && commandCode == 1148)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1044, (short)22);
            }
            else if (commandCode == 2020 || commandCode == 2021 || commandCode == 2022 ||
                commandCode == 2134 || commandCode == 2135 || commandCode == 2136 ||
                commandCode == 2023)
            {
                return CommandPermissionCache.Instance.HasPermission((short)13, commandCode);
            }
            else if (commandCode == 1158)
            {
                return CheckIfNotOrganizationOperator((short)13, (short)1158);
            }
            else if (commandCode == 2175)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1025, (short)1024);
            }
            else if (systemObjectCode == 1036 && commandCode == 18)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 2112 && commandCode == 18)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 1036 && commandCode == 1122)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1038, (short)3);
            }
            else if (systemObjectCode == 1036 && commandCode == 1121)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1037, (short)4);
            }
            else if ((systemObjectCode == 1034 || systemObjectCode == 1039 || systemObjectCode == 1054) && commandCode == 18)
            {
                return CommandState.Enable;
            }
            else if (commandCode == 70 || commandCode == 71)
            {
                return CheckIfNotOrganizationOperator((short)9, commandCode);
            }
            else if ((systemObjectCode == 1060 || systemObjectCode == 2116 ||
                systemObjectCode == 2121 || systemObjectCode == 2122) && commandCode == 7)
            {
                return CommandState.Enable;
            }
            else if (commandCode == 72)
            {
                return CheckIfNotOrganizationOperator((short)9, commandCode);
            }
            else if (commandCode == 1149)
            {
                return CommandPermissionCache.Instance.HasPermission((short)10, commandCode);
            }
            else if (commandCode == 1142)
            {
                return CheckIfNotOrganizationOperator((short)1081, commandCode);
            }
            else if (commandCode == 104)
            {
                return CheckIfNotOrganizationOperator((short)10, commandCode);
            }
            else if (commandCode == 31 && systemObjectCode != 1057)
            {
                return CheckIfNotOrganizationOperator((short)10, commandCode);
            }
            else if (systemObjectCode == 1062 && commandCode == 4)
            {
                return CommandState.Enable;
            }
            else if (systemObjectCode == 1047)
            {
                return CheckAccessUserCommandPermission(commandCode);
            }
            else if (systemObjectCode == 1026 && commandCode == 1078)
            {
                return CheckBothPermissions((short)1027, (short)3, (short)1026, (short)1028);
            }
            else if (systemObjectCode == 1026 && commandCode == 1079)
            {
                return CheckBothPermissions((short)1029, (short)3, (short)1026, (short)1029);
            }
            else if (systemObjectCode == 1026 && commandCode == 2152)
            {
                return CheckBothPermissions((short)1025, (short)3, (short)1026, (short)1025);
            }
            else if (systemObjectCode == 1026 && commandCode == 1076)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.RestrictedByLicense;
                }
                return CheckBothPermissions((short)1028, (short)3, (short)1026, (short)1027);
            }
            else if ((systemObjectCode == 1027 || systemObjectCode == 1029) && commandCode == 107)
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, commandCode);
            }
            else if (systemObjectCode == 1029 && commandCode == 2173)
            {
                return CheckIfNotOrganizationOperator(systemObjectCode, commandCode);
            }
            else if ((systemObjectCode == 1027 || systemObjectCode == 1029 || systemObjectCode == 1028) && commandCode == 2152)
            {
                return CheckBothPermissions((short)1025, (short)3, systemObjectCode, (short)1025);
            }
            else if (systemObjectCode == 1048 && commandCode == 1117)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1041, (short)3);
            }
            else if (systemObjectCode == 1048 && commandCode == 1072)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1041, (short)1072);
            }
            else if (systemObjectCode == 1025 && commandCode == 1118)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1044, (short)3);
            }
            else if ((systemObjectCode == 1030 || systemObjectCode == 1069 || systemObjectCode == 1072) && commandCode == 1087)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1031, (short)2);
            }
            else if (systemObjectCode == 1031 && commandCode == 1098)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1042, (short)2);
            }
            else if (systemObjectCode == 1031 && commandCode == 1156)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1089, (short)2);
            }
            else if (systemObjectCode == 1031 && commandCode == 1099)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1043, (short)2);
            }
            else if (systemObjectCode == 3 && commandCode == 56)
            {
                return CommandPermissionCache.Instance.HasPermission((short)5, (short)2);
            }
            else if (systemObjectCode == 7)
            {
                return ChackCommandPermissionToShowObject(commandCode);
            }
            else if (commandCode == 12)
            {
                return CheckCommandPermissionToOpenObject(systemObjectCode);
            }
            else if (systemObjectCode == 1067 && commandCode == 1119)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1068, (short)4);
            }
            else if (systemObjectCode == 1070 && commandCode == 4)
            {
                return CommandState.Enable;
            }
            else if (IsListObject(systemObjectCode) && (commandCode == 1124 || commandCode == 1125))
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1039);
            }
            else if (IsListObject(systemObjectCode) && commandCode == 1126)
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1059);
            }
            else if (IsListObject(systemObjectCode) && (commandCode == 1127 || commandCode == 1128))
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1040);
            }
            else if (IsListObject(systemObjectCode) && commandCode == 1129)
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1060);
            }
            else if (IsListObject(systemObjectCode) && (commandCode == 1130 || commandCode == 1131))
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1041);
            }
            else if (IsListObject(systemObjectCode) && commandCode == 1132)
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1061);
            }
            else if (IsListObject(systemObjectCode) && (commandCode == 1143 || commandCode == 1144))
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1146);
            }
            else if (IsListObject(systemObjectCode) && commandCode == 1145)
            {
                return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)1147);
            }
            else if (systemObjectCode == 1078 && commandCode == 1135)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1042, (short)3);
            }
            else if (systemObjectCode == 1042 && commandCode == 1136)
            {
                return CheckIfNotOrganizationOperator((short)1078, (short)3);
            }
            else if (systemObjectCode == 1028 && commandCode == 1028)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1027, (short)1027);
            }
            else if (systemObjectCode == 1028 && commandCode == 1048)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1027, (short)1047);
            }
            else if (systemObjectCode == 1086 && commandCode == 1138)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1086, (short)3);
            }
            else if (systemObjectCode == 1086 && commandCode == 1137)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1039, (short)3);
            }
            else if (systemObjectCode == 1039 && commandCode == 1044)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1086, (short)1044);
            }
            else if (systemObjectCode == 1086 && commandCode == 1025)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1025, (short)1024);
            }
            else if (systemObjectCode == 1039 && commandCode == 1138)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1086, (short)3);
            }
            else if (systemObjectCode == 1039 && commandCode == 1025)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1025, (short)1024);
            }
            else if (systemObjectCode == 1039 && commandCode == 2162)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1027, (short)1024);
            }
            else if (systemObjectCode == 1039 && commandCode == 2161)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1025, (short)1024);
            }
            else if (systemObjectCode == 1079 && commandCode == 1139)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1077, (short)3);
            }
            else if (systemObjectCode == 1077 && commandCode == 1140)
            {
                return CheckIfNotOrganizationOperator((short)1079, (short)3);
            }
            else if (systemObjectCode == 1048 && commandCode == 2116)
            {
                return CommandPermissionCache.Instance.HasPermission((short)13, (short)2116);
            }
            else if (systemObjectCode == 1027 && commandCode == 1028)
            {
                return CheckIfNotOrganizationOperator((short)1026, (short)1028);
            }
            else if (systemObjectCode == 2112 && commandCode == 8)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2112, (short)3);
            }
            else if (systemObjectCode == 2121 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2168);
            }
            else if (systemObjectCode == 2121 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2169);
            }
            else if (systemObjectCode == 2122 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2170);
            }
            else if (systemObjectCode == 2122 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2171);
            }
            else if (systemObjectCode == 2116 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2166);
            }
            else if (systemObjectCode == 2116 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((short)2114, (short)2167);
            }
            else if ((systemObjectCode == 1025 || systemObjectCode == 1027 ||
                systemObjectCode == 1029 || systemObjectCode == 1028) && commandCode == 2179)
            {
                return CommandPermissionCache.Instance.HasPermission((short)1041, (short)2179);
            }
            // This is the fallback for pairs that matched no rule and passed the license step: the
            // cache is asked about the exact pair given.
            return CommandPermissionCache.Instance.HasPermission(systemObjectCode, commandCode);
        }

        /// <summary>
        /// Only the sentinel object code -777 qualifies, and it is checked before all other rules.
        /// </summary>
        private bool IsUnhandledExceptionView(short systemObjectCode)
        {
            return systemObjectCode == -777;
        }

        /// <summary>
        /// Eight object codes qualify. Membership only affects the command-mapping branches, and
        /// earlier branches for the same objects win first, so (1031, 1098) is decided before any
        /// IsListObject rule runs.
        /// </summary>
        private bool IsListObject(short systemObjectCode)
        {
            return systemObjectCode == 1031 || systemObjectCode == 1042 || systemObjectCode == 1030 ||
                   systemObjectCode == 1069 || systemObjectCode == 1048 || systemObjectCode == 1077 ||
                   systemObjectCode == 1083 || systemObjectCode == 1084;
        }

        /// <summary>
        /// The second lookup is skipped when the first is not Enable, because &amp;&amp;
        /// short-circuits. The result is Enable only when both are Enable. Any other state from
        /// either lookup collapses to Disable, so the caller cannot tell which check failed or what
        /// state it returned.
        /// </summary>
        private CommandState CheckBothPermissions(short firstObjectCode, short firstCommandCode, short secondObjectCode, short secondCommandCode)
        {
            if (CommandPermissionCache.Instance.HasPermission(firstObjectCode, firstCommandCode) ==
            CommandState.Enable && CommandPermissionCache.Instance.HasPermission(secondObjectCode, secondCommandCode) ==
            CommandState.Enable)
            {
                return CommandState.Enable;
            }
            return CommandState.Disable;
        }

        /// <summary>
        /// Organization-scoped operators get RestrictedByLicense without touching the cache; for
        /// others the given pair is looked up as is. Callers pass the pair to check, which is often
        /// not the pair the command was issued on.
        /// </summary>
        private CommandState CheckIfNotOrganizationOperator(short systemObjectCode, short commandCode)
        {
            if (IsOrganizationOperator())
            {
                return CommandState.RestrictedByLicense;
            }
            return CommandPermissionCache.Instance.HasPermission(systemObjectCode, commandCode);
        }

        /// <summary>
        /// Maps each listed command on object 1047 to command 3 on another object; for example,
        /// 1077 checks (1026, 3). Unlisted commands return RestrictedByLicense.
        /// </summary>
        private CommandState CheckAccessUserCommandPermission(short commandCode)
        {
            switch (commandCode)
            {
                case 1076:
                    return CommandPermissionCache.Instance.HasPermission((short)1028, (short)3);
                case 1078:
                    return CommandPermissionCache.Instance.HasPermission((short)1027, (short)3);
                case 1077:
                    return CommandPermissionCache.Instance.HasPermission((short)1026, (short)3);
                case 1079:
                    return CommandPermissionCache.Instance.HasPermission((short)1029, (short)3);
                case 2152:
                    return CommandPermissionCache.Instance.HasPermission((short)1025, (short)3);
                default:
                    return CommandState.RestrictedByLicense;
            }
        }

        /// <summary>
        /// For commands issued on object 7, this picks the pair to look up. Most cases check
        /// command 2 on a mapped object, for example 1080 checks (1025, 2). A few keep their own
        /// command code on a fixed object, for example 2124 checks (14, 2124). Cases routed through
        /// CheckIfNotOrganizationOperator refuse organization-scoped operators, and any command
        /// without a case returns RestrictedByLicense.
        /// </summary>
        private CommandState ChackCommandPermissionToShowObject(short commandCode)

        {
            switch (commandCode)
            {
                case 1080:
                    return CommandPermissionCache.Instance.HasPermission((short)1025, (short)2);
                case 2117:
                    return CommandPermissionCache.Instance.HasPermission((short)1044, (short)2117);
                case 1081:
                    return CommandPermissionCache.Instance.HasPermission((short)1026, (short)2);
                case 1082:
                    return CommandPermissionCache.Instance.HasPermission((short)1027, (short)2);
                case 1083:
                    return CommandPermissionCache.Instance.HasPermission((short)1029, (short)2);
                case 1084:
                    return CommandPermissionCache.Instance.HasPermission((short)1028, (short)2);
                case 1171:
                    return CheckIfNotOrganizationOperator((short)1094, (short)2);
                case 1085:
                    return CommandPermissionCache.Instance.HasPermission((short)1030, (short)2);
                case 1086:
                    return CommandPermissionCache.Instance.HasPermission((short)1069, (short)2);
                case 1087:
                    return CommandPermissionCache.Instance.HasPermission((short)1031, (short)2);
                case 1123:
                    return CommandPermissionCache.Instance.HasPermission((short)1077, (short)2);
                case 1090:
                    return CheckIfNotOrganizationOperator((short)1032, (short)2);
                case 1092:
                    return CommandPermissionCache.Instance.HasPermission((short)1034, (short)2);
                case 1093:
                    return CommandPermissionCache.Instance.HasPermission((short)1036, (short)2);
                case 1094:
                    return CommandPermissionCache.Instance.HasPermission((short)1039, (short)2);
                case 1097:
                    return CommandPermissionCache.Instance.HasPermission((short)1041, (short)2);
                case 1098:
                    return CommandPermissionCache.Instance.HasPermission((short)1042, (short)2);
                case 1156:
                    return CheckIfNotOrganizationOperator((short)1089, (short)2);
                case 1091:
                    return CheckIfNotOrganizationOperator((short)1073, (short)2);
                case 1099:
                    return CommandPermissionCache.Instance.HasPermission((short)1043, (short)2);
                case 1100:
                    return CheckIfNotOrganizationOperator((short)1045, (short)2);
                case 1101:
                    return CommandPermissionCache.Instance.HasPermission((short)1, (short)2);
                case 55:
                    return CheckIfNotOrganizationOperator((short)3, (short)2);
                case 57:
                    return CheckIfNotOrganizationOperator((short)4, (short)2);
                case 56:
                    return CheckIfNotOrganizationOperator((short)5, (short)2);
                case 1102:
                    return CheckIfNotOrganizationOperator((short)1056, (short)2);
                case 1103:
                    return CommandPermissionCache.Instance.HasPermission((short)1057, (short)2);
                case 1104:
                    return CommandPermissionCache.Instance.HasPermission((short)1058, (short)2);
                case 1106:
                    return CommandPermissionCache.Instance.HasPermission((short)1060, (short)2);
                case 1105:
                    return CommandPermissionCache.Instance.HasPermission((short)1059, (short)2);
                case 1107:
                    return CommandPermissionCache.Instance.HasPermission((short)1064, (short)2);
                case 1108:
                    return CheckIfNotOrganizationOperator((short)1065, (short)2);
                case 1109:
                    return CheckIfNotOrganizationOperator((short)1066, (short)2);
                case 1110:
                    return CommandPermissionCache.Instance.HasPermission((short)12, (short)2);
                case 1111:
                    return CommandPermissionCache.Instance.HasPermission((short)1067, (short)2);
                case 1112:
                    return CommandPermissionCache.Instance.HasPermission((short)1067, (short)30);
                case 1113:
                    return CheckIfNotOrganizationOperator((short)1046, (short)2);
                case 1115:
                    return CheckIfNotOrganizationOperator((short)1048, (short)2);
                case 1114:
                    return CommandPermissionCache.Instance.HasPermission((short)1072, (short)2);
                case 1155:
                    return CommandPermissionCache.Instance.HasPermission((short)1072, (short)30);
                case 1072:
                    return CommandPermissionCache.Instance.HasPermission((short)1041, (short)1072);
                case 54:
                    return CheckIfNotOrganizationOperator((short)2, (short)2);
                case 1120:
                    return CheckIfNotOrganizationOperator((short)10, (short)1120);
                case 1133:
                    return CheckIfNotOrganizationOperator((short)1078, (short)2);
                case 1095:
                    return CheckIfNotOrganizationOperator((short)1086, (short)2);
                case 1134:
                    return CheckIfNotOrganizationOperator((short)1079, (short)2);
                case 1150:
                    return CheckIfNotOrganizationOperator((short)1041, (short)1150);
                case 1152:
                    return CheckIfNotOrganizationOperator((short)2001, (short)2);
                case 1153:
                    return CommandPermissionCache.Instance.HasPermission((short)10, (short)1153);
                case 1169:
                    return CheckIfNotOrganizationOperator((short)1057, (short)1169);
                case 2016:
                    return CheckIfNotOrganizationOperator((short)2002, (short)2);
                case 2018:
                case 2124:
                case 2126:
                case 2127:
                case 2129:
                    // These five commands share object 14 and keep their own command code.
                    return CommandPermissionCache.Instance.HasPermission((short)14, commandCode);
                case 2019:
                    return CommandPermissionCache.Instance.HasPermission((short)1064, (short)2019);
                case 1158:
                    return CheckIfNotOrganizationOperator((short)13, (short)1158);
                case 2116:
                    return CheckIfNotOrganizationOperator((short)13, (short)2116);
                case 1167:
                case 2165:
                case 1168:
                    // These three commands share object 1072 and keep their own command code.
                    return CommandPermissionCache.Instance.HasPermission((short)1072, commandCode);
                case 2100:
                    return CheckIfNotOrganizationOperator((short)2004, (short)2);
                case 1170:
                    return CheckIfNotOrganizationOperator((short)1092, (short)2);
                case 2118:
                    return CheckIfNotOrganizationOperator((short)2100, (short)2);
                case 2119:
                    return CheckIfNotOrganizationOperator((short)2101, (short)2);
                case 2120:
                    return CheckIfNotOrganizationOperator((short)2103, (short)2);
                case 2125:
                    return CheckIfNotOrganizationOperator((short)2110, (short)2);
                case 2198:
                    return CheckIfNotOrganizationOperator((short)2132, (short)2);
                case 2199:
                    return CheckIfNotOrganizationOperator((short)2133, (short)2);
                case 2143:
                case 2188:
                    // Both 2143 and 2188 check (2114, 2) after the organization-scope refusal.
                    return CheckIfNotOrganizationOperator((short)2114, (short)2);
                case 2151:
                    return CheckIfNotOrganizationOperator((short)2119, (short)2);
                case 2155:
                    return CheckIfNotOrganizationOperator((short)2120, (short)2);
                case 2185:
                    return CheckIfNotOrganizationOperator((short)2128, (short)2);
                case 2128:
                    return CheckIfNotOrganizationOperator((short)2111, (short)2);
                case 2140:
                    return CommandPermissionCache.Instance.HasPermission((short)2112, (short)2);
                case 2142:
                    return CommandPermissionCache.Instance.HasPermission((short)2113, (short)2);
                case 2149:
                    return CommandPermissionCache.Instance.HasPermission((short)2117, (short)2);
                case 2150:
                    return CommandPermissionCache.Instance.HasPermission((short)2118, (short)2);
                case 2176:
                    return CommandPermissionCache.Instance.HasPermission((short)2125, (short)2);
                case 2177:
                    return CommandPermissionCache.Instance.HasPermission((short)2126, (short)2);
                case 2144:
                    return CommandPermissionCache.Instance.HasPermission((short)2115, (short)2);
                case 2148:
                case 2158:
                    // 2148 and 2158 look up object 1054 with their own code, and 2159 and 2160
                    // below do the same on object 1055.
                    return CommandPermissionCache.Instance.HasPermission((short)1054, commandCode);
                case 2159:
                case 2160:
                    return CommandPermissionCache.Instance.HasPermission((short)1055, commandCode);
                case 2153:
                    return CommandPermissionCache.Instance.HasPermission((short)1042, (short)2153);
                case 2174:
                    return CommandPermissionCache.Instance.HasPermission((short)1028, (short)2174);
                case 2154:
                    return CommandPermissionCache.Instance.HasPermission((short)1042, (short)2154);
                case 2172:
                    return CheckIfNotOrganizationOperator((short)1030, (short)2);
                // An unlisted command on object 7 is restricted rather than passed to the cache.
                default:
                    return CommandState.RestrictedByLicense;
            }
        }

        /// <summary>
        /// A missing current operator counts as organization-scoped, so with no operator every
        /// CheckIfNotOrganizationOperator path, and the (1026, 1076) branch, returns
        /// RestrictedByLicense. Otherwise the answer depends only on whether Scope equals 1.
        /// </summary>
        private bool IsOrganizationOperator()
        {
            return _authorizationService?.CurrentOperator == null ||
                   _authorizationService.CurrentOperator.Scope == 1;
        }
        /// <summary>
        /// For example, (1036, 12) returns the cached state of (1036, 2).
        /// </summary>
        private CommandState CheckCommandPermissionToOpenObject(short systemObjectCode)
        {
            return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (short)2);
        }
    }
}
