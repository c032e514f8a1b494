using System;

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Marks a property that PropertyPathHelper leaves out of the paths it returns, together with
    /// every path below it.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IgnoreAttribute : Attribute
    {
    }
}
