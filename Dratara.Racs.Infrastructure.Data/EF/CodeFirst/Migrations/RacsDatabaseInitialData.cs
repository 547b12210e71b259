using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations
{
    /// <summary>
    /// What a new database holds for the first start: the built-in operator "Admin" (password
    /// "Admin", to be changed after the first login), who holds the built-in role of the
    /// administrators, which may run every command.
    /// </summary>
    public static class RacsDatabaseInitialData
    {
        public const string AdminLogin = "Admin";
        public const string AdminInitialPassword = "Admin";

        /// <summary>
        /// The authentication mode of a password kept by the program.
        /// </summary>
        private const int PasswordAuthenticationMode = 1;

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
        }
    }
}
