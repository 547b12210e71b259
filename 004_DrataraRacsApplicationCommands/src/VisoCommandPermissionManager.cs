/*
 * Decides whether the current operator may run a command code on a system object code, and answers
 * Enabled, Disabled or Unknown. One ordered chain of checks returns on the first rule that
 * matches. It tries, in turn, a per-instance list of disabled commands, fixed always-enabled
 * pairs, a license gate, and many remappings onto grants for other object/command pairs read from
 * CommandPermissionCache.Instance. Helper methods resolve profile commands, access-user commands
 * and commands shown on object 7. The operator's scope, read from the authorization service, turns
 * many lookups into Unknown. A pair that matches no rule is looked up directly in the cache.
 */
using System;
using System.Collections.Generic;

using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;

using Dratara.Infrastructure.Licensing.Validation;

using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// Replaces the base manager's permission hook with rules keyed on numeric object and command
    /// codes. An instance holds only the disabled list and the two injected services. Every stored
    /// grant comes from the shared CommandPermissionCache singleton, so two managers differ only in
    /// what DisableCommand has added to each of them.
    /// </summary>
    public class VisoCommandPermissionManager : CommandPermissionManager
    {
        /// <summary>
        /// Holds command codes switched off through DisableCommand. They are matched by command
        /// code alone, so a listed code is Disabled on every system object, ahead of every other
        /// rule, the always-enabled ones included. Only Contains reads the list, so a duplicate
        /// entry has no effect.
        /// </summary>
        private readonly List<short> _disabledCommands;
        /// <summary>
        /// Asked only for pairs that reach the license gate. Every rule placed above that gate
        /// returns before the validator is consulted.
        /// </summary>
        private readonly ILicenseValidator _licenseValidator;
        /// <summary>
        /// Supplies the operator whose Scope drives IsOrganizationOperator. It is read again on
        /// each call to that helper, so the result follows whichever operator the service reports
        /// at that moment.
        /// </summary>
        private readonly IAuthorizationService _authorizationService;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VisoCommandPermissionManager"/> class.
        /// </summary>
        /// <param name="licenseValidator">license validator to verify permission to access command.</param>
        /// <param name="authorizationService">authorization service that provides the current operator.</param>
        public VisoCommandPermissionManager(ILicenseValidator licenseValidator, IAuthorizationService authorizationService)
        {
            // Starts empty, so nothing is forced to Disabled by this list until DisableCommand is
            // called.
            _disabledCommands = new List<short>();

            // Both services are required. A null argument fails construction here rather than
            // surfacing later as a null dereference in the middle of a permission check.
            _licenseValidator = licenseValidator ?? throw new ArgumentNullException("licenseValidator");
            _authorizationService = authorizationService ?? throw new ArgumentNullException("authorizationService");
        }
        #endregion

        /// <summary>
        /// Determines whether [can current operator execute command] [the specified system object code].
        /// </summary>
        /// <param name="systemObjectCode">The system object code.</param>
        /// <param name="commandCode">The command code.</param>
        /// <returns>command permission state.</returns>
        protected override CommandState CanCurrentOperatorExecuteCommand(Int16 systemObjectCode, Int16 commandCode)
        {
            // This is the only rule that overrides everything else. A command disabled on this
            // instance stays Disabled even on the exception view, and even for the always-enabled
            // codes further down. Example: after DisableCommand for a command whose code is 16,
            // the pair (any object, 16) returns Disabled here, before the always-enabled switch
            // can enable it.
            if (_disabledCommands.Contains(commandCode))
            {
                return CommandState.Disabled;
            }
            // The object code tested by IsUnhandledExceptionView enables every command that is not
            // disabled. It skips the empty-pair rule, the license gate and the cache entirely.
            if (IsUnhandledExceptionView(systemObjectCode))
            {
                return CommandState.Enabled;
            }

            // Refuses a pair only when both codes are zero. A zero object code with a non-zero
            // command continues down the chain. For example, (0, 1148) can go on to the rule that
            // maps it to (1044, 22).
            if (systemObjectCode == 0 && commandCode == 0)
            {
                return CommandState.Disabled;
            }

            //ایجاد اطلاع رسانی
            if (systemObjectCode == 1081)
            {
                // Every command on object 1081 is enabled here. Because this is above the license
                // gate, neither the validator nor the cache is asked.
                return CommandState.Enabled;
            }

            // The command codes in this switch are enabled on every object that gets this far.
            // Only the disabled list can stop them, and no license or cache check applies to them.
            switch (commandCode)
            {
                case 16:
                case 25:
                case 26:
                case 29:
                case 102:
                case 103:
                case 111:
                    return CommandState.Enabled;
            }

            // These are two single-pair exemptions, and each needs both codes to match. Command 4
            // on any object other than 8, or command 33 on any object other than 12, keeps going
            // down the chain.
            if (systemObjectCode == 8 && commandCode == 4)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 12 && commandCode == 33)
            {
                return CommandState.Enabled;
            }
            // Commands 6 and 2024 are enabled whatever the object code, again before the license
            // gate.
            if (commandCode == 6)
            {
                return CommandState.Enabled;
            }
            if (commandCode == 2024)
            {
                return CommandState.Enabled;
            }

            //جلسات سفارت
            if (systemObjectCode == 1054)
            {
                // On object 1054, commands 3, 4 and 1065 are answered by the same command on
                // object 2100, so object 1054's own grant is never read for them. Other commands
                // on object 1054 fall through; for example, command 18 is enabled further down.
                // Because this forward sits above the license gate, the validator is not asked
                // about these three pairs.
                if (commandCode == 3 || commandCode == 4 || commandCode == 1065)
                {
                    return CommandPermissionCache.Instance.HasPermission((Int16)2100, commandCode);
                }
            }

            //تخصیص مسئول ویزا
            if (commandCode == 2192)
            {
                // Command 2192 depends only on administrator role membership on every object not
                // decided above. Administrators get Enabled and everyone else gets Unknown, and no
                // cache grant for the pair is consulted.
                if (!CommandPermissionCache.Instance.CurrentOperatorBelongsToAdministratorRole())
                {
                    return CommandState.Unknown;
                }
                return CommandState.Enabled;
            }

            // Objects 2178 and 2177 enable every command. Like all the rules above, they are
            // decided before the license gate.
            if (systemObjectCode == 2178 || systemObjectCode == 2177)
            {
                return CommandState.Enabled;
            }

            //لایسنس های تاریخ گذشته و تست
            if (_licenseValidator.LicenseShouldBeCheck(systemObjectCode, commandCode) && !_licenseValidator.LicenseAllowExecuteCommand(systemObjectCode, commandCode))
            {
                return CommandState.Unknown;
            }

            //تایید درخواست تامین نیرو
            if (systemObjectCode == 2100 && commandCode == 1072)
            {
                // This rule sits below the license gate, so the enable still depends on the
                // license check passing whenever one is required.
                return CommandState.Enabled;
            }

            //چاپ برچسب رنگی
            if (systemObjectCode == 1042 && commandCode == 128)
            {
                // Command 128 on object 1042 reuses the operator's grant for command 4 on the same
                // object. Like every single-lookup forward in this method, it returns the cache
                // result unchanged, Unknown included.
                return CommandPermissionCache.Instance.HasPermission((Int16)1042, (Int16)4);
            }

            if (systemObjectCode == 2114 && commandCode == 2146)
            {
                // Command 2146 on object 2114 is governed by command 2145 on the same object.
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2145);
            }
            if (systemObjectCode == 2102 && commandCode == 3)
            {
                // Commands 3, 4 and 5 on object 2102 are checked against commands 2121, 2122 and
                // 2123 of object 2103. Example: (2102, 4) returns HasPermission(2103, 2122).
                return CommandPermissionCache.Instance.HasPermission((Int16)2103, (Int16)2121);
            }
            if (systemObjectCode == 2102 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2103, (Int16)2122);
            }
            if (systemObjectCode == 2102 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2103, (Int16)2123);
            }
            if ((systemObjectCode == 7 || systemObjectCode == 0 || systemObjectCode == 1025) && commandCode == 1148)
            {
                // Command 1148 from object 7, 0 or 1025 uses one shared grant, command 22 on
                // object 1044. From any other object, command 1148 carries on to the later rules.
                return CommandPermissionCache.Instance.HasPermission((Int16)1044, (Int16)22);
            }

            // On any object that reaches this point, commands 2020 to 2023 and 2134 to 2136 are
            // judged by the same command on object 13, so object 13's grant decides for all of
            // them.
            if (commandCode == 2020)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2020);
            }
            if (commandCode == 2021)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2021);
            }
            if (commandCode == 2022)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2022);
            }
            if (commandCode == 2134)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2134);
            }
            if (commandCode == 2135)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2135);
            }
            if (commandCode == 2136)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2136);
            }
            if (commandCode == 2023)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2023);
            }
            if (commandCode == 1158)
            {
                // Command 1158 first excludes organization operators, who get Unknown without a
                // cache lookup. Because IsOrganizationOperator is also true when no operator is
                // available, a context without an operator gets Unknown here as well. Everyone
                // else needs command 1158 on object 13.
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)1158);
            }
            // These command-only remaps ignore the object code. Command 2175 reads object 1025
            // command 1024, command 2164 reads object 2139 command 2, and command 1104 reads
            // object 1058 command 2.
            if (commandCode == 2175)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)1024);
            }
            if (commandCode == 2164)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2139, (Int16)2);
            }
            if (commandCode == 1104)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1058, (Int16)2);
            }

            // Object 1036 has its own rules. Command 129 maps to command 3 on the same object,
            // command 18 is enabled outright, and commands 1122 and 1121 borrow command 3 of
            // object 1038 and command 4 of object 1037.
            if (systemObjectCode == 1036 && commandCode == 129)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1036, (Int16)3);
            }
            if (systemObjectCode == 1036 && commandCode == 18)
            {
                return CommandState.Enabled;
            }
            // Command 18 is also enabled outright on objects 2112, 1034, 1039 and 1054. On any
            // other object it continues to the later rules.
            if (systemObjectCode == 2112 && commandCode == 18)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 1036 && commandCode == 1122)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1038, (Int16)3);
            }
            if (systemObjectCode == 1036 && commandCode == 1121)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1037, (Int16)4);
            }
            if (systemObjectCode == 1034 && commandCode == 18)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 1039 && commandCode == 18)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 1054 && commandCode == 18)
            {
                return CommandState.Enabled;
            }

            // Commands 70 and 71 give organization operators Unknown and otherwise use the same
            // command code on object 9. Commands 72 and 1142 below follow the identical pattern.
            if (commandCode == 70 || commandCode == 71)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)9, commandCode);
            }

            // Command 7 is enabled outright on the eight objects tested here. Command 7 on object
            // 2164 is not in this group and is later routed to object 1064.
            if (systemObjectCode == 1060 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2116 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2121 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2122 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2162 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2159 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2160 && commandCode == 7)
            {
                return CommandState.Enabled;
            }
            if (systemObjectCode == 2161 && commandCode == 7)
            {
                return CommandState.Enabled;
            }

            if (commandCode == 72)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)9, commandCode);
            }
            if (commandCode == 1142)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)9, commandCode);
            }
            // Command 104 on any object, and command 31 on any object except 1057, are checked as
            // the same command on object 10. Example: a pair such as (1025, 31) that gets here
            // returns HasPermission(10, 31), while (1057, 31) skips this rule and continues down
            // the chain.
            if (commandCode == 104)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)10, commandCode);
            }
            if (commandCode == 31 && systemObjectCode != 1057)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)10, commandCode);
            }
            // The pair (1062, 4) is enabled outright.
            if (systemObjectCode == 1062 && commandCode == 4)
            {
                return CommandState.Enabled;
            }
            // Every command on object 1047 is decided by CheckAccessUserCommandPermission, which
            // answers Unknown for codes outside its own cases. So no rule below this line, and not
            // the final direct lookup either, ever applies to object 1047.
            if (systemObjectCode == 1047)
            {
                return CheckAccessUserCommandPermission(commandCode);
            }

            // These are composite checks on object 1026: both lookups must return Enabled, and any
            // other result, Unknown included, becomes Disabled. Example: (1026, 1076) needs (1027,
            // 3) and (1026, 1027) both Enabled. If the first is Enabled but the second is Unknown,
            // the answer is Disabled. Because && short-circuits, the second lookup is skipped when
            // the first is not Enabled.
            if (systemObjectCode == 1026 && commandCode == 1076)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1027) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1026 && commandCode == 1078)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1028) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1026 && commandCode == 1079)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1029, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1029) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1026 && commandCode == 2152)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1025) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            // Command 1077 on object 1026 needs only command 3 on that same object, but it still
            // turns any non-Enabled result into Disabled instead of passing Unknown through.
            if (systemObjectCode == 1026 && commandCode == 1077)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)3) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            // The pair (2139, 4) forwards to itself. This fixes the answer at this point, before
            // any rule below could intercept the pair.
            if (systemObjectCode == 2139 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2139, (Int16)4);
            }
            // Command 2152 on objects 1027, 1029 and 1028 follows the same scheme as on object
            // 1026. It needs command 3 on object 1025 plus the requesting object's own command
            // 1025, both Enabled, or the answer is Disabled.
            if (systemObjectCode == 1027 && commandCode == 2152)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)1025) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1029 && commandCode == 2152)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1029, (Int16)1025) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1028 && commandCode == 2152)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)3) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)1025) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }

            // Commands on object 1048 borrow from object 1041. Command 1117 uses command 3, while
            // commands 1072 and 2280 keep their own codes.
            if (systemObjectCode == 1048 && commandCode == 1117)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)3);
            }
            if (systemObjectCode == 1048 && commandCode == 1072)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1072);
            }
            if (systemObjectCode == 1048 && commandCode == 2280)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2280);
            }
            // On object 1025, command 1118 reads command 3 of object 1044, and command 128 reads
            // command 4 of object 1025 itself.
            if (systemObjectCode == 1025 && commandCode == 1118)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1044, (Int16)3);
            }
            if (systemObjectCode == 1025 && commandCode == 128)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)4);
            }
            // Command 1087 from objects 1030, 1069, 1072 and 2138 depends in every case on command
            // 2 of object 1031.
            if (systemObjectCode == 1030 && commandCode == 1087)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1031, (Int16)2);
            }
            if (systemObjectCode == 1069 && commandCode == 1087)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1031, (Int16)2);
            }
            if (systemObjectCode == 1072 && commandCode == 1087)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1031, (Int16)2);
            }
            if (systemObjectCode == 2138 && commandCode == 1087)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1031, (Int16)2);
            }
            // From object 1031, commands 1098, 1156 and 1099 depend on command 2 of objects 1042,
            // 1089 and 1043. The same three codes requested from object 7 reach the same targets
            // in ChackCommandPermissionToShowObject, where 1156 also has a scope check.
            if (systemObjectCode == 1031 && commandCode == 1098)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1042, (Int16)2);
            }
            if (systemObjectCode == 1031 && commandCode == 1156)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1089, (Int16)2);
            }
            if (systemObjectCode == 1031 && commandCode == 1099)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1043, (Int16)2);
            }
            // The pair (3, 56) needs command 2 on object 5. That is the target command 56 also
            // uses from object 7, though the organization-operator check made there is not made
            // here.
            if (systemObjectCode == 3 && commandCode == 56)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)5, (Int16)2);
            }

            //نمایش برخی از فرامین در صفحه شخص
            if (systemObjectCode == 7)
            {
                // Object 7 hands every command still undecided to
                // ChackCommandPermissionToShowObject. Codes without a case there come back
                // Unknown, so a request on object 7 never reaches the direct lookup at the end.
                return ChackCommandPermissionToShowObject(commandCode);
            }

            // Command 12 on any object except 2175 is answered by command 2 on that same object.
            // Example: (1031, 12) returns HasPermission(1031, 2). The pair (2175, 12) skips this
            // rule, meets no later rule, and ends at the direct lookup of (2175, 12) itself.
            if (commandCode == 12 && systemObjectCode != 2175)
            {
                return CheckCommandPermissionToOpenObject(systemObjectCode);
            }

            // The pair (1067, 2194) forwards to itself, and (1070, 4) is enabled outright.
            if (systemObjectCode == 1067 && commandCode == 2194)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1067, (Int16)2194);
            }
            if (systemObjectCode == 1070 && commandCode == 4)
            {
                return CommandState.Enabled;
            }

            // For these object codes, a profile command resolved by GetProfileRequiredCommand is
            // checked as the mapped command on the same object. Example: (1042, 1127) maps to 1040
            // and returns HasPermission(1042, 1040). A zero from the mapping means the command is
            // not a profile command, so the pair continues with the rules below rather than being
            // refused.
            if (systemObjectCode == 1031 || systemObjectCode == 1042 || systemObjectCode == 1030 || systemObjectCode == 1069
                || systemObjectCode == 1048 || systemObjectCode == 1077 || systemObjectCode == 1083)
            {
                Int16 requiredCommandCode = GetProfileRequiredCommand(commandCode);
                if (requiredCommandCode != 0)
                {
                    return CommandPermissionCache.Instance.HasPermission(systemObjectCode, requiredCommandCode);
                }
            }

            // Objects 1078 and 1042 point at each other's command 3. The pair (1078, 1135) needs
            // (1042, 3), and (1042, 1136) needs (1078, 3), but only after organization operators
            // are given Unknown.
            if (systemObjectCode == 1078 && commandCode == 1135)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1042, (Int16)3);
            }
            if (systemObjectCode == 1042 && commandCode == 1136)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1078, (Int16)3);
            }
            // Commands 1028 and 1048 on object 1028 read commands 1027 and 1047 of object 1027.
            // Note that the source and target command codes differ in both cases.
            if (systemObjectCode == 1028 && commandCode == 1028)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)1027);
            }
            if (systemObjectCode == 1028 && commandCode == 1048)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)1047);
            }
            // On object 1086, command 1138 reads its own command 3, command 1137 reads command 3
            // of object 1039, and command 1025 reads command 1024 of object 1025. The pair (1039,
            // 1044) points back to object 1086's command 1044.
            if (systemObjectCode == 1086 && commandCode == 1138)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1086, (Int16)3);
            }
            if (systemObjectCode == 1086 && commandCode == 1137)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)3);
            }
            if (systemObjectCode == 1039 && commandCode == 1044)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1086, (Int16)1044);
            }
            if (systemObjectCode == 1086 && commandCode == 1025)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)1024);
            }
            // The pair (1027, 2246) is governed by command 7 on the same object.
            if (systemObjectCode == 1027 && commandCode == 2246)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)7);
            }
            // On object 1039, command 1138 reads (1086, 3). Commands 1025 and 2161 read command
            // 1024 of object 1025, command 2162 reads it on object 1027, 2226 on object 1028 and
            // 2227 on object 1026.
            if (systemObjectCode == 1039 && commandCode == 1138)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1086, (Int16)3);
            }
            if (systemObjectCode == 1039 && commandCode == 1025)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)1024);
            }
            if (systemObjectCode == 1039 && commandCode == 2162)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)1024);
            }
            if (systemObjectCode == 1039 && commandCode == 2226)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)1024);
            }
            if (systemObjectCode == 1039 && commandCode == 2227)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1024);
            }
            if (systemObjectCode == 1039 && commandCode == 2161)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)1024);
            }
            // Objects 1079 and 1077 mirror the 1078/1042 pair above. Command 1139 on 1079 reads
            // (1077, 3), and command 1140 on 1077 reads (1079, 3) after the scope check.
            if (systemObjectCode == 1079 && commandCode == 1139)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1077, (Int16)3);
            }
            if (systemObjectCode == 1077 && commandCode == 1140)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1079, (Int16)3);
            }

            // On object 1041, commands 3, 4, 5, 1116, 2193, 1150, 2280 and 1151 give organization
            // operators Unknown and otherwise look up exactly the requested pair. Each branch
            // therefore adds the scope check to an ordinary lookup. Command 2239 on this object is
            // enabled outright.
            if (systemObjectCode == 1041 && commandCode == 3)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)3);
            }
            if (systemObjectCode == 1041 && commandCode == 4)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)4);
            }
            if (systemObjectCode == 1041 && commandCode == 5)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)5);
            }
            if (systemObjectCode == 1041 && commandCode == 1116)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1116);
            }
            if (systemObjectCode == 1041 && commandCode == 2193)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2193);
            }
            if (systemObjectCode == 1041 && commandCode == 1150)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1150);
            }
            if (systemObjectCode == 1041 && commandCode == 2280)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2280);
            }
            if (systemObjectCode == 1041 && commandCode == 1151)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1151);
            }
            if (systemObjectCode == 1041 && commandCode == 2239)
            {
                return CommandState.Enabled;
            }

            // Object 1084 uses the same profile mapping as the earlier group but is tested only
            // here. Any earlier rule that matches object 1084 decides first, and unmapped commands
            // continue on down.
            if (systemObjectCode == 1084)
            {
                Int16 requiredCommandCode = GetProfileRequiredCommand(commandCode);
                if (requiredCommandCode != 0)
                {
                    return CommandPermissionCache.Instance.HasPermission(systemObjectCode, requiredCommandCode);
                }
            }

            // The pair (1048, 2116) reads object 13. It still reaches this point after the profile
            // block because GetProfileRequiredCommand returns zero for 2116, which lets the pair
            // fall through.
            if (systemObjectCode == 1048 && commandCode == 2116)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2116);
            }

            // Command 2235 on any object requires four separate grants, all Enabled. Evaluation
            // stops at the first one that is not Enabled, and the answer is then Disabled.
            if (commandCode == 2235)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)3) == CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission((Int16)1044, (Int16)3) == CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)3) == CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)1024) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }

            // Command 2203 on objects 1027, 1025, 1028 and 1026 needs that object's command 1024
            // together with command 3 of object 1039. If either is not Enabled, the answer is
            // Disabled.
            if (systemObjectCode == 1027 && commandCode == 2203)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)1024) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)3) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1025 && commandCode == 2203)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)1024) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)3) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1028 && commandCode == 2203)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)1024) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)3) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            if (systemObjectCode == 1026 && commandCode == 2203)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1024) == CommandState.Enabled && CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)3) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            // The pair (1027, 1028) reads (1026, 1028), after organization operators are given
            // Unknown.
            if (systemObjectCode == 1027 && commandCode == 1028)
            {
                if (IsOrganizationOperator())
                {
                    return CommandState.Unknown;
                }
                return CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)1028);
            }

            // Command 8 on objects 2112 and 1039 is treated as command 3 on the same object.
            if (systemObjectCode == 2112 && commandCode == 8)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2112, (Int16)3);
            }
            if (systemObjectCode == 1039 && commandCode == 8)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)3);
            }

            // Commands 4 and 5 on objects 2121, 2122, 2162 and 2116 each map to a distinct command
            // of object 2114. Example: (2122, 5) returns HasPermission(2114, 2171). Command 7 on
            // these same objects never gets this far, because it was enabled near the top.
            if (systemObjectCode == 2121 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2168);
            }
            if (systemObjectCode == 2121 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2169);
            }
            if (systemObjectCode == 2122 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2170);
            }
            if (systemObjectCode == 2122 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2171);
            }
            if (systemObjectCode == 2162 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2254);
            }
            if (systemObjectCode == 2162 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2255);
            }
            if (systemObjectCode == 2116 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2166);
            }
            if (systemObjectCode == 2116 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2167);
            }
            // Commands 2262 to 2268 on object 2114 forward to exactly the requested pair.
            if (systemObjectCode == 2114 && commandCode == 2262)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2262);
            }
            if (systemObjectCode == 2114 && commandCode == 2263)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2263);
            }
            if (systemObjectCode == 2114 && commandCode == 2264)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2264);
            }
            if (systemObjectCode == 2114 && commandCode == 2265)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2265);
            }
            if (systemObjectCode == 2114 && commandCode == 2266)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2266);
            }
            if (systemObjectCode == 2114 && commandCode == 2267)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2267);
            }
            if (systemObjectCode == 2114 && commandCode == 2268)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2268);
            }

            // Objects 2160, 2161 and 2159 follow the same scheme, with commands 4 and 5 mapped
            // onto six distinct commands of object 2156. Example: (2161, 4) returns
            // HasPermission(2156, 2250).
            if (systemObjectCode == 2160 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2248);
            }
            if (systemObjectCode == 2160 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2249);
            }
            if (systemObjectCode == 2161 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2250);
            }
            if (systemObjectCode == 2161 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2251);
            }
            if (systemObjectCode == 2159 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2252);
            }
            if (systemObjectCode == 2159 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2253);
            }
            // Commands 2269 to 2278 on object 2156 forward to exactly the requested pair. The
            // later rule for (2175, 2269) reuses the first of these.
            if (systemObjectCode == 2156 && commandCode == 2269)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2269);
            }
            if (systemObjectCode == 2156 && commandCode == 2270)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2270);
            }
            if (systemObjectCode == 2156 && commandCode == 2271)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2271);
            }
            if (systemObjectCode == 2156 && commandCode == 2272)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2272);
            }
            if (systemObjectCode == 2156 && commandCode == 2273)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2273);
            }
            if (systemObjectCode == 2156 && commandCode == 2274)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2274);
            }
            if (systemObjectCode == 2156 && commandCode == 2275)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2275);
            }
            if (systemObjectCode == 2156 && commandCode == 2276)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2276);
            }
            if (systemObjectCode == 2156 && commandCode == 2277)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2277);
            }
            if (systemObjectCode == 2156 && commandCode == 2278)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2278);
            }

            // Command 2179 on objects 1025, 1027, 1029 and 1028 uses object 1041's grant for 2179.
            // Command 2205 on objects 1027 and 1029 uses object 1025's grant for 2205, the same
            // target case 2205 reads from object 7.
            if (systemObjectCode == 1025 && commandCode == 2179)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2179);
            }
            if (systemObjectCode == 1027 && commandCode == 2179)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2179);
            }
            if (systemObjectCode == 1029 && commandCode == 2179)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2179);
            }
            if (systemObjectCode == 1028 && commandCode == 2179)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2179);
            }
            if (systemObjectCode == 1027 && commandCode == 2205)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)2205);
            }
            if (systemObjectCode == 1029 && commandCode == 2205)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)2205);
            }

            // Commands 3 and 4 on object 2137 map to the same commands on object 2135. The pair
            // (2135, 2259) reuses (2135, 4).
            if (systemObjectCode == 2137 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2135, (Int16)3);
            }
            if (systemObjectCode == 2137 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2135, (Int16)4);
            }
            if (systemObjectCode == 2135 && commandCode == 2259)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2135, (Int16)4);
            }
            // Objects 2157, 2158, 2180, 2181, 2186 and 2187 all use object 2156's commands 3 and 4
            // for their own commands 3 and 4.
            if (systemObjectCode == 2157 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)3);
            }
            if (systemObjectCode == 2157 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)4);
            }
            if (systemObjectCode == 2158 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)3);
            }
            if (systemObjectCode == 2158 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)4);
            }
            if (systemObjectCode == 2180 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)3);
            }
            if (systemObjectCode == 2180 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)4);
            }
            if (systemObjectCode == 2181 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)3);
            }
            if (systemObjectCode == 2181 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)4);
            }
            if (systemObjectCode == 2186 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)3);
            }
            if (systemObjectCode == 2186 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)4);
            }
            if (systemObjectCode == 2187 && commandCode == 3)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)3);
            }
            if (systemObjectCode == 2187 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)4);
            }

            // This is the one rule where any of three grants is enough: command 1072 on object
            // 1041, 12 or 2128. The || stops at the first Enabled result. If none is Enabled, the
            // answer is Disabled, not Unknown.
            if (systemObjectCode == 2134 && commandCode == 1072)
            {
                if (CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1072) == CommandState.Enabled
                    || CommandPermissionCache.Instance.HasPermission((Int16)12, (Int16)1072) == CommandState.Enabled
                    || CommandPermissionCache.Instance.HasPermission((Int16)2128, (Int16)1072) == CommandState.Enabled)
                {
                    return CommandState.Enabled;
                }
                return CommandState.Disabled;
            }
            // The pair (2134, 2280) reads (1041, 2280) with no scope check, unlike a request for
            // (1041, 2280) itself, which gives organization operators Unknown.
            if (systemObjectCode == 2134 && commandCode == 2280)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2280);
            }

            // Object 2164 defers commands 4, 5, 7 and 2019 to object 1064. Commands 4 and 5 map to
            // 2256 and 2257, while 7 and 2019 keep their codes.
            if (systemObjectCode == 2164 && commandCode == 4)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1064, (Int16)2256);
            }
            if (systemObjectCode == 2164 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1064, (Int16)2257);
            }
            if (systemObjectCode == 2164 && commandCode == 7)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1064, (Int16)7);
            }
            if (systemObjectCode == 2164 && commandCode == 2019)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1064, (Int16)2019);
            }
            // On object 2007, command 1112 reads (1067, 30), the same target case 1112 reads from
            // object 7, and command 2285 reads (2175, 12).
            if (systemObjectCode == 2007 && commandCode == 1112)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)1067, (Int16)30);
            }
            if (systemObjectCode == 2007 && commandCode == 2285)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2175, (Int16)12);
            }
            if (systemObjectCode == 2175 && commandCode == 2269)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2269);
            }
            // The pair (2166, 5) reads (2100, 5).
            if (systemObjectCode == 2166 && commandCode == 5)
            {
                return CommandPermissionCache.Instance.HasPermission((Int16)2100, (Int16)5);
            }

            // This is the default for any pair no rule above matched. It returns the cached grant
            // for exactly the requested object and command, unchanged.
            return CommandPermissionCache.Instance.HasPermission(systemObjectCode, commandCode);

        }

        /// <summary>
        /// True for one negative object code only. The check sits at the head of the chain so that
        /// every command on that object is enabled unless disabled on this instance.
        /// </summary>
        private bool IsUnhandledExceptionView(Int16 systemObjectCode)
        {
            return systemObjectCode == -777;
        }

        /// <summary>
        /// Gets the command whose permission on the same system object a profile command requires.
        /// </summary>
        /// <param name="commandCode">The command code.</param>
        /// <returns>the required command code, or zero when the command has no such mapping.</returns>
        private static Int16 GetProfileRequiredCommand(Int16 commandCode)
        {
            // Codes come in pairs or singles: 1124 and 1125 both need 1039, while 1126 alone needs
            // 1059, and the later groups repeat that shape. A caller tests the result for zero and
            // falls through, so the cache is never asked about command 0 on a profile object.
            switch (commandCode)
            {
                case 1124:
                case 1125:
                    return 1039;
                case 1126:
                    return 1059;
                case 1127:
                case 1128:
                    return 1040;
                case 1129:
                    return 1060;
                case 1130:
                case 1131:
                    return 1041;
                case 1132:
                    return 1061;
                case 1143:
                case 1144:
                    return 1146;
                case 1145:
                    return 1147;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Checacks the state of the access user command permission.
        /// </summary>
        /// <param name="commandCode">The command code.</param>
        /// <returns>command permission state.</returns>
        private CommandState CheckAccessUserCommandPermission(Int16 commandCode)
        {
            // The target depends on the requesting object. The pair (1047, 1076) reads (1028, 3)
            // alone, whereas (1026, 1076) above needs (1027, 3) plus a second grant. Each of the
            // five cases here reads command 3 of one other object and returns the cache result
            // unchanged.
            switch (commandCode)
            {
                case 1076:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)3);
                case 1078:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)3);
                case 1077:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)3);
                case 1079:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1029, (Int16)3);
                case 2152:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)3);
            }

            // Any other command on object 1047 is Unknown. The caller returns this value directly,
            // so such commands never reach later rules or the direct lookup.
            return CommandState.Unknown;
        }

        /// <summary>
        /// Checacks the state of the chack command permission to show object.
        /// </summary>
        /// <param name="commandCode">The command code.</param>
        /// <returns>command permission state.</returns>
        private CommandState ChackCommandPermissionToShowObject(Int16 commandCode)
        {
            // Most commands on object 7 name another object and are granted when the operator
            // holds command 2 on it. For example, 1085 reads (1030, 2). Several cases read a
            // specific command instead, such as 2018 reading (14, 2018). Every case returns, so
            // the order of the cases does not matter.
            switch (commandCode)
            {
                case 1080:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)2);
                case 2117:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1044, (Int16)2117);
                case 1081:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1026, (Int16)2);
                case 1082:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1027, (Int16)2);
                case 1083:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1029, (Int16)2);
                case 1084:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)2);
                case 1171:
                    // Organization operators, or a context with no operator, get Unknown here
                    // without any cache lookup. Each later case guarded the same way behaves
                    // identically.
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1094, (Int16)2);
                case 2195:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2130, (Int16)2);
                case 2172:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2131, (Int16)2);
                case 1085:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1030, (Int16)2);
                case 1086:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1069, (Int16)2);
                case 1087:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1031, (Int16)2);
                case 1123:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1077, (Int16)2);
                case 1090:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1032, (Int16)2);
                case 1092:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1034, (Int16)2);
                case 1093:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1036, (Int16)2);
                case 1094:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1039, (Int16)2);
                case 1097:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2);
                case 1098:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1042, (Int16)2);
                case 1156:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1089, (Int16)2);
                case 1091:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1073, (Int16)2);
                case 1099:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1043, (Int16)2);
                case 1100:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1045, (Int16)2);
                // Commands 55, 57, 108 and 56 map to command 2 of objects 3, 4, 15 and 5, each
                // behind the scope check.
                case 55:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)3, (Int16)2);
                case 57:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)4, (Int16)2);
                case 108:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)15, (Int16)2);
                case 56:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)5, (Int16)2);
                case 1102:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1056, (Int16)2);
                case 1103:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1057, (Int16)2);
                case 1104:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1058, (Int16)2);
                case 1106:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1060, (Int16)2);
                case 1105:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1059, (Int16)2);
                case 1107:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1064, (Int16)2);
                case 1108:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1065, (Int16)2);
                case 1109:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1066, (Int16)2);
                case 1110:
                    return CommandPermissionCache.Instance.HasPermission((Int16)12, (Int16)2);
                // Two commands on object 1067 are told apart here: 1111 asks for command 2 and
                // 1112 asks for command 30.
                case 1111:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1067, (Int16)2);
                case 1112:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1067, (Int16)30);
                case 2243:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2154, (Int16)2);
                case 1113:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1046, (Int16)2);
                case 1115:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1048, (Int16)2);
                // Object 1072 serves several commands. Command 1114 reads command 2, command 1155
                // reads command 30, and commands 1167, 2165, 1168 and 2260 keep their own codes on
                // that object.
                case 1114:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1072, (Int16)2);
                case 1155:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1072, (Int16)30);
                case 1072:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1072);
                case 54:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2, (Int16)2);
                case 1120:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)10, (Int16)1120);
                case 1133:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1078, (Int16)2);
                case 1095:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1086, (Int16)2);
                case 1134:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1079, (Int16)2);
                case 1150:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)1150);
                case 2280:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1041, (Int16)2280);
                case 1152:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2001, (Int16)2);
                case 1169:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1058, (Int16)1169);
                case 2016:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2002, (Int16)2);
                // Commands 2018, 2124, 2126, 2127, 2129, 2130 and 2297 keep their own code but are
                // read from object 14.
                case 2018:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2018);
                case 2124:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2124);
                case 2126:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2126);
                case 2127:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2127);
                case 2129:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2129);
                case 2130:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2130);
                case 2297:
                    return CommandPermissionCache.Instance.HasPermission((Int16)14, (Int16)2297);
                case 2019:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1064, (Int16)2019);
                case 1158:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)1158);
                case 2116:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)13, (Int16)2116);
                case 1167:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1072, (Int16)1167);
                case 2165:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1072, (Int16)2165);
                case 1168:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1072, (Int16)1168);
                case 2260:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1072, (Int16)2260);
                case 2100:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2004, (Int16)2);
                case 1170:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)1092, (Int16)2);
                case 2118:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2182, (Int16)2);
                case 2119:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2101, (Int16)2);
                case 2120:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2103, (Int16)2);
                case 2125:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2110, (Int16)2);
                case 2198:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2132, (Int16)2);
                case 2199:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2133, (Int16)2);
                case 2222:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2148, (Int16)2);
                case 2223:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2149, (Int16)2);
                // Commands 2143 and 2188 both read (2114, 2), so one grant controls both.
                case 2143:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2);
                case 2247:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2156, (Int16)2);
                case 2188:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2114, (Int16)2);
                case 2151:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2119, (Int16)2);
                case 2155:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2120, (Int16)2);
                case 2236:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2151, (Int16)2);
                case 2238:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2152, (Int16)2);
                case 2298:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2183, (Int16)2);
                case 2185:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2128, (Int16)2);
                case 2128:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2111, (Int16)2);
                case 2140:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2112, (Int16)2);
                case 2142:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2113, (Int16)2);
                case 2149:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2117, (Int16)2);
                case 2150:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2118, (Int16)2);
                case 2176:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2125, (Int16)2);
                case 2177:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2126, (Int16)2);
                case 2279:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2167, (Int16)2);
                case 2144:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2115, (Int16)2);
                // From here on, several cases read a named command on another object rather than
                // command 2. For example, 2148 reads (1054, 2148) and 2174 reads (1028, 2174).
                case 2148:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1054, (Int16)2148);
                case 2158:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1054, (Int16)2158);
                case 2159:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1055, (Int16)2159);
                case 2160:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1055, (Int16)2160);
                case 2153:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1042, (Int16)2153);
                case 2174:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)2174);
                case 2154:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1042, (Int16)2154);
                case 2205:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1025, (Int16)2205);
                case 2206:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2135, (Int16)2);
                case 2207:
                    if (IsOrganizationOperator())
                        return CommandState.Unknown;
                    return CommandPermissionCache.Instance.HasPermission((Int16)2134, (Int16)2);
                case 2208:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2138, (Int16)2);
                case 2209:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2144, (Int16)2);
                case 2211:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2142, (Int16)2);
                case 2210:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2143, (Int16)2);
                case 2212:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2141, (Int16)2);
                case 2215:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2146, (Int16)2);
                // Commands 2209, 2213 and 2214 all read object 2144, with commands 2, 18 and 19
                // respectively.
                case 2213:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2144, (Int16)18);
                case 2214:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2144, (Int16)19);
                case 2244:
                    return CommandPermissionCache.Instance.HasPermission((Int16)1028, (Int16)2244);
                case 2282:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2170, (Int16)2);
                case 2283:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2172, (Int16)2);
                case 2287:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2007, (Int16)2);
                case 2293:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2176, (Int16)2);
                case 2303:
                    return CommandPermissionCache.Instance.HasPermission((Int16)2185, (Int16)2);

                // Any command on object 7 without a case here is Unknown, since object 7 is sent
                // here for every command still undecided.
                default:
                    return CommandState.Unknown;
            }
        }

        /// <summary>
        /// check is organization operatoe
        /// </summary>
        /// <returns></returns>
        private bool IsOrganizationOperator()
        {
            // Returns true, which makes callers answer Unknown, when there is no authorization
            // service, no current operator, or the operator's Scope equals 1. Any other scope
            // value counts as not an organization operator. Short-circuit evaluation means
            // CurrentOperator is read only once the service is known to be non-null.
            return _authorizationService == null || _authorizationService.CurrentOperator == null || _authorizationService.CurrentOperator.Scope == 1;
        }

        /// <summary>
        /// check command state
        /// </summary>
        /// <param name="systemObjectCode"></param>
        /// <returns></returns>
        private CommandState CheckCommandPermissionToOpenObject(Int16 systemObjectCode)
        {
            // Opening an object is tied to command 2 on that same object, the code
            // ChackCommandPermissionToShowObject also uses as the per-object grant.
            return CommandPermissionCache.Instance.HasPermission(systemObjectCode, (Int16)2);

        }



        /// <summary>
        /// Stores the enum value as a 16-bit command code, which the first step of every check
        /// compares against commandCode. Adding the same command twice changes nothing observable.
        /// </summary>
        public void DisableCommand(RacsCommands command)
        {
            _disabledCommands.Add((Int16)command);
        }
    }
}
