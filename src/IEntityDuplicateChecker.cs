/*
 * Contract for checking whether an integer-keyed entity already has a duplicate.
 */
using Ralrolio.Core.Domain.Entities;

namespace Ralrolio.Core.Domain
{
    public interface IEntityDuplicateChecker
    {
        bool DoesDuplicateExist<TEntity>(TEntity entity) where TEntity : Entity;
    }
}
