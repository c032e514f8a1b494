/*
 * Base for value objects, whose equality is built from their public properties instead of an Id.
 * GetTypeSpecificSignatureProperties returns every public property for the inherited signature
 * comparison. Equals and GetHashCode defer to the base class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ralrolio.Core.Domain.Entities
{
    [Serializable]
    public class ValueObject : BaseObject
    {
        protected override IEnumerable<PropertyInfo> GetTypeSpecificSignatureProperties()
        {
            return GetType().GetProperties();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(ValueObject left, ValueObject right)
        {
            // Tests for null with ReferenceEquals, so the check does not re-enter this operator.
            if (ReferenceEquals(left, null))
                return ReferenceEquals(right, null);

            return left.Equals(right);
        }

        public static bool operator !=(ValueObject left, ValueObject right)
        {
            return !(left == right);
        }
    }
}
