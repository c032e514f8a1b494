/*
 * Fixes the identifier type to int for all integer-keyed entities.
 */
using System;

namespace Ralrolio.Core.Domain.Entities
{
    [Serializable]
    public abstract class Entity : EntityWithTypedId<int>
    {
    }
}
