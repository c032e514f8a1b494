/*
 * Exercises the permission builder, the role factory and the rules by which a role grants, keeps
 * and revokes permissions, plus a user answering through its role. The Company and AppUser
 * declared here are also used by the entity tests in this namespace. StoredCompany makes a new
 * instance on each call, so every check that passes by id alone shows that companies are matched
 * by id, not by reference.
 */
using System;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Entities.Factory;
using Ralrolio.Core.Domain.Entities.Security;
using Xunit;

namespace Ralrolio.Core.Domain.Tests
{
    public class Company : Entity
    {
    }

    public class AppUser : User<UserRole<Permission<Company>, Company>, Permission<Company>, Company>
    {
    }

    public class SecurityTests
    {
        private static Company StoredCompany(int id)
        {
            return (Company)new Company().SetId(id);
        }

        /// <summary>
        /// Unlike the example program, no module is set. Ambit security is turned on so the company
        /// matters.
        /// </summary>
        private static Permission<Company> ScopedPermission(string identifier, int companyId)
        {
            return PermissionFactory.CreatePermission<Company>()
                                    .WithIdentifier(identifier)
                                    .WithAmbit(StoredCompany(companyId))
                                    .ApplyAmbitSecurity();
        }

        private static UserRole<Permission<Company>, Company> CreateRole()
        {
            return UserRoleFactory.CreateRole<Permission<Company>, Company>();
        }

        [Fact]
        public void PermissionBuilderFillsWhatItSays()
        {
            var company = StoredCompany(1);
            var permission = PermissionFactory.CreatePermission<Company>();

            // A new permission has no id, no ambit and no ambit security.
            Assert.True(permission.IsTransient());
            Assert.Null(permission.Ambit);
            Assert.False(permission.AppliesAmbitSecurity);

            permission.WithName("Companies").WithIdentifier(PermissionsString.AccesoEmpresas)
                      .WithModule("Laboral").WithSection("Archivos").WithGroup("Empresas")
                      .WithAmbit(company).ApplyAmbitSecurity();

            Assert.Equal("Companies", permission.Name);
            Assert.Equal(PermissionsString.AccesoEmpresas, permission.Identifier);
            Assert.Equal("Laboral", permission.Module);
            Assert.Equal("Archivos", permission.Section);
            Assert.Equal("Empresas", permission.Group);
            // Same rather than Equal: the builder keeps the very company instance it was passed.
            Assert.Same(company, permission.Ambit);
            Assert.True(permission.AppliesAmbitSecurity);
            // DisableAmbitSecurity returns the permission, so it can be chained.
            Assert.False(permission.DisableAmbitSecurity().AppliesAmbitSecurity);
        }

        [Fact]
        public void PermissionRefusesEmptyModuleAndNullAmbit()
        {
            var permission = PermissionFactory.CreatePermission<Company>();

            // An empty module is refused like a missing one.
            Assert.Throws<ArgumentNullException>(() => permission.WithModule(""));
            Assert.Throws<ArgumentNullException>(() => permission.AssignAmbit(null));

            permission.AssignAmbit(StoredCompany(2));
            Assert.Equal(2, permission.Ambit.Id);

            permission.RemoveAmbit();
            Assert.Null(permission.Ambit);
        }

        [Fact]
        public void RoleFactoryGivesTransientRoleOrStoredRoleWithId()
        {
            Assert.True(CreateRole().IsTransient());

            var stored = UserRoleFactory.CreateRole<Permission<Company>, Company>(7);
            Assert.False(stored.IsTransient());
            // Roles made with the same id compare equal.
            Assert.Equal(stored, UserRoleFactory.CreateRole<Permission<Company>, Company>(7));
        }

        [Fact]
        public void DemandPermissionRefusesMissingIdentifier()
        {
            var role = CreateRole();

            Assert.Throws<ArgumentNullException>(() => role.DemandPermission(null));
            // A permission with no identifier is refused, and neither call adds anything.
            Assert.Throws<ArgumentNullException>(() => role.DemandPermission(PermissionFactory.CreatePermission<Company>()));
            Assert.False(role.HasPermissions());

            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            Assert.True(role.HasPermissions());
        }

        [Fact]
        public void RoleGrantsHeldPermissionInMatchingScopeOrInAnyScopeWithoutAmbitSecurity()
        {
            var role = CreateRole();
            Assert.False(role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(1)));

            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            role.DemandPermission(ScopedPermission(PermissionsString.CrudEmpresas, 1).DisableAmbitSecurity());

            Assert.True(role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(1)));
            // A null scope is granted when the permission is held.
            Assert.True(role.IsAllowedTo(PermissionsString.AccesoEmpresas, null));
            Assert.True(role.IsAllowedTo(ScopedPermission(PermissionsString.AccesoEmpresas, 1)));
            // The permission is scoped to company 1 with ambit security, so it does not reach
            // company 2.
            Assert.False(role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(2)));
            Assert.False(role.IsAllowedTo(ScopedPermission(PermissionsString.AccesoEmpresas, 2)));
            // CrudEmpresas had ambit security disabled, so company 2 is granted even though the
            // permission names company 1.
            Assert.True(role.IsAllowedTo(PermissionsString.CrudEmpresas, StoredCompany(2)));
            Assert.False(role.IsAllowedTo(PermissionsString.AccesoTrabajadores, StoredCompany(1)));
        }

        [Fact]
        public void RevokePermissionRemovesOneMatchByIdentifierAndAmbitId()
        {
            var role = CreateRole();
            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            // The same scoped permission is demanded twice, so one revoke leaves one copy.
            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, 2));

            Assert.Throws<ArgumentNullException>(() => role.RevokePermission(null));
            // No held permission matches company 3, so the revoke throws rather than doing
            // nothing.
            Assert.Throws<ArgumentException>(() => role.RevokePermission(ScopedPermission(PermissionsString.AccesoEmpresas, 3)));

            role.RevokePermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            // One of the two duplicates remains, so access at company 1 still holds.
            Assert.True(role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(1)));

            role.RevokePermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            Assert.False(role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(1)));
            Assert.True(role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(2)));

            // Only the company 2 copy is left. A revoke carrying the identifier and no ambit
            // removes it, leaving the role empty.
            role.RevokePermission(PermissionFactory.CreatePermission<Company>().WithIdentifier(PermissionsString.AccesoEmpresas));
            Assert.False(role.HasPermissions());
        }

        [Fact]
        public void UserAnswersThroughAssignedRole()
        {
            var user = new AppUser();
            user.WithName("Ana").WithSurname("Ruiz").WithUserName("ana");
            user.WithHashedPassword("hash");

            Assert.Equal("ana", user.UserName);
            Assert.Equal("Ana", user.Name);
            Assert.Equal("Ruiz", user.Surname);
            Assert.Equal("hash", user.HashedPassword);
            // A null role is refused.
            Assert.Throws<ArgumentNullException>(() => user.AssignRole(null));

            var role = CreateRole();
            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, 1));
            // The checks below go through user.Role and give the same answers as the role alone.
            user.AssignRole(role);

            Assert.True(user.Role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(1)));
            Assert.False(user.Role.IsAllowedTo(PermissionsString.AccesoEmpresas, StoredCompany(2)));
        }
    }
}
