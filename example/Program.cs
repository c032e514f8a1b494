/*
 * Runs the library as an application would and prints each answer. Main gives two companies ids,
 * builds a role with two permissions scoped to the first, hands it to a user and asks through
 * user.Role whether the user may act at each company, before and after a revoke on role. It then
 * compares new layouts and prints the property paths of MenuOption.
 */
using System;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Entities.Factory;
using Ralrolio.Core.Domain.Entities.MenuOption;
using Ralrolio.Core.Domain.Entities.Security;

namespace Ralrolio.Core.Domain.Example
{
    /// <summary>
    /// The application's ambit entity: permissions are scoped to one company.
    /// </summary>
    public class Company : Entity
    {
    }

    /// <summary>
    /// The application's user type.
    /// </summary>
    public class AppUser : User<UserRole<Permission<Company>, Company>, Permission<Company>, Company>
    {
    }

    /// <summary>
    /// Uses the library as an application would and prints one fact a line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Scoped to one company with ambit security on, so the role grants it only where the
        /// company id matches.
        /// </summary>
        private static Permission<Company> ScopedPermission(string identifier, Company company)
        {
            return PermissionFactory.CreatePermission<Company>()
                                    .WithIdentifier(identifier)
                                    .WithModule(ModulePermissions.Laboral.ToString())
                                    .WithAmbit(company)
                                    .ApplyAmbitSecurity();
        }

        /// <summary>
        /// Builds a role, a user and layouts, and prints what the library answers.
        /// </summary>
        public static void Main()
        {
            // SetId returns a base type, hence the cast; the ids are what the scope checks
            // compare.
            var acme = (Company)new Company().SetId(1);
            var globex = (Company)new Company().SetId(2);

            var role = UserRoleFactory.CreateRole<Permission<Company>, Company>().WithName("Payroll");
            role.DemandPermission(ScopedPermission(PermissionsString.AccesoEmpresas, acme));
            role.DemandPermission(ScopedPermission(PermissionsString.AccesoTrabajadores, acme));

            var user = new AppUser();
            user.WithName("Ana").WithUserName("ana");
            user.AssignRole(role);

            // Expected: True at Acme and False at Globex, since both permissions are scoped to
            // Acme.
            Console.WriteLine("ana may use AccesoEmpresas at Acme: {0}", user.Role.IsAllowedTo(PermissionsString.AccesoEmpresas, acme));
            Console.WriteLine("ana may use AccesoEmpresas at Globex: {0}", user.Role.IsAllowedTo(PermissionsString.AccesoEmpresas, globex));

            // This is a newly built permission, not the one demanded, so the role finds it by
            // identifier and company. Afterwards AccesoEmpresas prints False and
            // AccesoTrabajadores stays True.
            role.RevokePermission(ScopedPermission(PermissionsString.AccesoEmpresas, acme));
            Console.WriteLine("after revoking, ana may use AccesoEmpresas at Acme: {0}", user.Role.IsAllowedTo(PermissionsString.AccesoEmpresas, acme));
            Console.WriteLine("after revoking, ana may use AccesoTrabajadores at Acme: {0}", user.Role.IsAllowedTo(PermissionsString.AccesoTrabajadores, acme));

            // Arguments are user id, grid, screen and name. With no id, layouts compare by
            // signature, so True and then False is printed.
            var layout = LayoutFactory.CreateLayout(1, "WorkersGrid", "Workers", "Mine");
            var sameLayout = LayoutFactory.CreateLayout(1, "WorkersGrid", "Workers", "Mine");
            var otherLayout = LayoutFactory.CreateLayout(1, "WorkersGrid", "Workers", "Other");
            Console.WriteLine("two new layouts with the same screen, grid, user and name are equal: {0}", layout == sameLayout);
            Console.WriteLine("a new layout with another name is equal: {0}", layout == otherLayout);

            // MenuOption refers to itself through Father and Childrens, but the helper stops at
            // the cycle. The list includes Father_Id and Father.Name but not Father.Father.Name.
            Console.WriteLine("property paths of MenuOption: {0}", String.Join(", ", PropertyPathHelper.GetPropertyPaths(typeof(MenuOption))));
        }
    }
}
