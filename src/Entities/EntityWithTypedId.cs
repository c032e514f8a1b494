/*
 * Base for entities identified by an Id of type TId, where a default Id marks an unsaved,
 * transient object. Equality follows that identity. Two non-transient entities of the same runtime
 * type match by Id. Two transient ones fall back to the inherited HasSameObjectSignatureAs. A
 * transient and a non-transient one never match. The hash code is computed once and then cached.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ralrolio.Core.Domain.Entities
{
    [Serializable]
    [DataContract]
    public abstract class EntityWithTypedId<TId> : BaseObject
    {
        /// <summary>
        /// XmlIgnore keeps Id out of XML serialization, while DataMember keeps it in data contract
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public virtual TId Id { get; protected set; }

        /// <summary>
        /// Marked [Ignore], which PropertyPathHelper checks in order to leave this property out of
        /// its paths.
        /// </summary>
        [Ignore]
        public virtual int Version { get; protected set; }

        /// <summary>
        /// For an int Id, 0 means transient, and SetId(5) makes the entity non-transient.
        /// </summary>
        public bool IsTransient()
        {
            return Id == null || Id.Equals(default(TId));
        }

        /// <summary>
        /// Gives public access to the protected Id setter and returns the same instance for
        /// chaining.
        /// </summary>
        public EntityWithTypedId<TId> SetId(TId id)
        {
            Id = id;
            return this;
        }

        protected void CheckNotNewAggregateAssignation<T>(T aggregate) where T : EntityWithTypedId<TId>
        {
            CheckNotNewAggregateAssignation<T, TId>(aggregate);
        }

        /// <summary>
        /// A null aggregate passes. The second type parameter allows aggregates whose Id type
        /// differs from this entity's.
        /// </summary>
        protected void CheckNotNewAggregateAssignation<T, TIdType>(T aggregate)
            where T : EntityWithTypedId<TIdType>
        {
            if (aggregate != null && aggregate.IsTransient())
            {
                throw new ArgumentException("Aggregate cannot be new");
            }
        }

        public override bool Equals(object obj)
        {
            var other = obj as EntityWithTypedId<TId>;

            if (ReferenceEquals(this, other))
                return true;

            // Compares this runtime type with the other's unproxied type, so entities of different
            // classes with the same Id are not equal.
            if (other == null || !GetType().Equals(other.GetTypeUnproxied()))
                return false;

            if (!IsTransient() && !other.IsTransient()) return Id.Equals(other.Id);

            return IsTransient() && other.IsTransient() && HasSameObjectSignatureAs(other);
        }

        private int? cachedHashcode;

        public override int GetHashCode()
        {
            // Once cached, the value stays even if Id is assigned later, so the hash remains
            // stable inside hashed collections.
            if (cachedHashcode.HasValue)
                return cachedHashcode.Value;

            if (IsTransient())
                cachedHashcode = base.GetHashCode();
            else
            {
                unchecked
                {
                    // it's possible for two objects to return the same hash code based on 
                    // identically valued properties, even if they're of two different types, 
                    // so we include the object's type in the hash calculation
                    var typeHashCode = GetType().GetHashCode();
                    // With unchecked, the product wraps on overflow. For example, a type hash of
                    // 10 and an Id of 5 give (10*31) ^ 5 = 310 ^ 5 = 307.
                    cachedHashcode = (typeHashCode*31) ^ Id.GetHashCode();
                }
            }

            return cachedHashcode.Value;
        }

        public static bool operator ==(EntityWithTypedId<TId> left, EntityWithTypedId<TId> right)
        {
            // The static object.Equals handles a null left side: null == null is true, and null ==
            // entity is false.
            if (Equals(left, null))
                return Equals(right, null);
            return left.Equals(right);
        }

        public static bool operator !=(EntityWithTypedId<TId> left, EntityWithTypedId<TId> right)
        {
            return !(left == right);
        }
    }
}
