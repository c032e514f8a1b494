/*
 * Exposes the protected internal UserRole constructors. One builds a role with an empty permission
 * list, and the other also assigns the given Id, so the role is not transient.
 */
using Ralrolio.Core.Domain.Entities.Security;

namespace Ralrolio.Core.Domain.Entities.Factory
{
    public static class UserRoleFactory
    {
        public static UserRole<TPermission, TAmbit> CreateRole<TPermission, TAmbit>()
            where TPermission : Permission<TAmbit> where TAmbit : Entity
        {
            return new UserRole<TPermission, TAmbit>();
        }

        public static UserRole<TPermission, TAmbit> CreateRole<TPermission, TAmbit>(int id)
            where TPermission : Permission<TAmbit> where TAmbit : Entity
        {
            return new UserRole<TPermission, TAmbit>(id);
        }
    }
}
