using System;

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Marks a navigation property that a projection loads only when it is asked for by name.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ExplicitExpansionAttribute : Attribute
    {
    }
}
