/*
 * Creates an empty permission for the given ambit type, to be configured through its With methods.
 */
using Ralrolio.Core.Domain.Entities.Security;

namespace Ralrolio.Core.Domain.Entities.Factory
{
    public static class PermissionFactory
    {
        public static Permission<TAmbit> CreatePermission<TAmbit>() where TAmbit : Entity
        {
            return new Permission<TAmbit>();
        }
    }
}
