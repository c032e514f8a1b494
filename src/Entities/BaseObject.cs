using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Base of entities and value objects. Equality and the hash rest on the domain signature: the
    /// properties that GetTypeSpecificSignatureProperties returns. With no signature properties an
    /// object is equal only to itself.
    /// </summary>
    [Serializable]
    public abstract class BaseObject
    {
        /// <summary>
        /// Gives the object's own runtime type. A persistence layer that proxies entities overrides
        /// it to give the real type.
        /// </summary>
        public virtual Type GetTypeUnproxied()
        {
            return GetType();
        }

        /// <summary>
        /// Returns the public properties that carry DomainSignature, either on the property itself
        /// or on the property of the same name in an interface that the type implements.
        /// </summary>
        protected virtual IEnumerable<PropertyInfo> GetTypeSpecificSignatureProperties()
        {
            var interfaces = GetType().GetInterfaces();

            return GetType().GetProperties().Where(p =>
                Attribute.IsDefined(p, typeof(DomainSignatureAttribute), true) ||
                interfaces.Select(i => i.GetProperty(p.Name))
                          .Any(ip => ip != null && Attribute.IsDefined(ip, typeof(DomainSignatureAttribute), true)));
        }

        /// <summary>
        /// True when every signature property holds equal values on both objects. Two nulls are
        /// equal, a null and a value are not, and otherwise the value's own Equals decides.
        /// </summary>
        public virtual bool HasSameObjectSignatureAs(BaseObject compareTo)
        {
            var signatureProperties = GetTypeSpecificSignatureProperties().ToList();

            if (signatureProperties.Count == 0)
            {
                return ReferenceEquals(this, compareTo);
            }

            return signatureProperties.All(p => Equals(p.GetValue(this, null), p.GetValue(compareTo, null)));
        }

        /// <summary>
        /// Equal when the unproxied types match and the signatures match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compareTo = obj as BaseObject;

            return compareTo != null &&
                   GetTypeUnproxied().Equals(compareTo.GetTypeUnproxied()) &&
                   HasSameObjectSignatureAs(compareTo);
        }

        /// <summary>
        /// Built from the type and the signature values, so equal objects hash alike; with no
        /// signature properties it is the reference hash.
        /// </summary>
        public override int GetHashCode()
        {
            var signatureProperties = GetTypeSpecificSignatureProperties().ToList();

            if (signatureProperties.Count == 0)
            {
                return base.GetHashCode();
            }

            unchecked
            {
                var hashCode = GetTypeUnproxied().GetHashCode();

                foreach (var property in signatureProperties)
                {
                    var value = property.GetValue(this, null);
                    hashCode = (hashCode * 31) ^ (value == null ? 0 : value.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
