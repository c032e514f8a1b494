using System;

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Specifies that the decorated property belongs to the domain signature of the entity.	
    /// The domain signature represents the entity's unique identity, consisting of one or more properties marked with this attribute.
    /// This attribute is primarily used for implementing duplicate entity detection.
    /// Only property is allowed to be decorated because of the domain signature is characterized by properties belong to the CLR object.
    /// This attribute is allowed to be inherited by derived types.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DomainSignatureAttribute : Attribute
    {
    }
}
