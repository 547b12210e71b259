using System;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations
{
    /// <summary>
    /// What a new database holds for the first start: the built-in operator "Admin" (password
    /// "Admin", to be changed after the first login), who holds the built-in role of the
    /// administrators, which may run every command; the kinds of system objects (by their codes, with
    /// the operators and roles the administration tree asks a view grant on) and the common commands
    /// that roles grant on them; the built-in time attendance mode "None"; the card box (the credential template,
    /// which new and imported credentials start from) holding the authentication factor template.
    /// </summary>
    public static class RacsDatabaseInitialData
    {
        public const string AdminLogin = "Admin";
        public const string AdminInitialPassword = "Admin";

        /// <summary>
        /// The authentication mode of a password kept by the program.
        /// </summary>
        private const int PasswordAuthenticationMode = 1;

        /// <summary>
        /// The common commands of the program, by code.
        /// </summary>
        private static readonly Tuple<int, string>[] CommonCommands =
        {
            Tuple.Create(2, "View"),
            Tuple.Create((int)OperatorActivityLoggingRepositoryDecorator<object>.AddCommandCode, "Add"),
            Tuple.Create((int)OperatorActivityLoggingRepositoryDecorator<object>.EditCommandCode, "Edit"),
            Tuple.Create((int)OperatorActivityLoggingRepositoryDecorator<object>.DeleteCommandCode, "Delete"),
            Tuple.Create(12, "Open")
        };

        public static void AddTo(RacsDataContext context)
        {
            var salt = OperatorPasswordHasher.CreateSalt();
            var admin = new Operator
            {
                Login = AdminLogin,
                Name = "Administrator",
                IsInBuild = true,
                ActiveAuthenticationMode = PasswordAuthenticationMode,
                Salt = salt,
                Password = OperatorPasswordHasher.Hash(AdminInitialPassword, salt)
            };
            var administrators = new Role { Name = "Administrators", IsInBuild = true };
            context.AddRange(admin, administrators);
            context.SaveChanges();
            context.Link(typeof(Operator), RacsCommandPermissionValidator.OperatorRoles, admin.ID, new[] { administrators.ID });
            context.AddRange(Enum.GetValues(typeof(RacsSystemObjectCodes)).Cast<RacsSystemObjectCodes>()
                .Select(code => new SystemObject { Code = (int)code, Name = code.ToString() }));
            context.AddRange(new[] { CommonSystemObjectCodes.Operator, CommonSystemObjectCodes.Role }
                .Select(code => new SystemObject { Code = (int)code, Name = code.ToString() }));
            context.AddRange(CommonCommands.Select(command => new SystemCommand { Code = command.Item1, Name = command.Item2 }));
            context.Add(TimeAttendanceMode.InBuildNone.Clone());
            var cardBox = new AccessCredential { Name = SystemObjectNames.CardBox, IsTemplate = true };
            context.Add(cardBox);
            context.SaveChanges();
            context.Add(new CredentialAuthenticationFactor { IsTemplate = true, AccessCredentialID = cardBox.ID });
        }
    }
}
