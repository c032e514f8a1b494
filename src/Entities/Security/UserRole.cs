/*
 * A named role that holds a list of permissions and decides access by matching an identifier and,
 * optionally, an ambit. Each constructor starts with an empty list. DemandPermission appends to
 * it, RevokePermission removes the first match, and IsAllowedTo only reads it. Name carries
 * DomainSignature.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Ralrolio.Core.Domain.Entities.Security
{
    public class UserRole<TPermission, TAmbit> : Entity, IRole<TPermission, TAmbit>
        where TPermission : Permission<TAmbit> where TAmbit : Entity
    {
        protected internal UserRole()
        {
            Permissions = new List<TPermission>();
        }

        /// <summary>
        /// Setting Id here produces a role that is not transient from construction, as
        /// UserRoleFactory uses it.
        /// </summary>
        protected internal UserRole(int id)
        {
            Id = id;
            Permissions = new List<TPermission>();
        }

        public UserRole(string name)
            : this()
        {
            Name = name;
        }

        private string name;

        private IList<TPermission> permissions;

        [DomainSignature]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description { get; set; }
        public bool ApplyAmbitSecurity { get; set; }

        public virtual IList<TPermission> Permissions
        {
            get { return permissions; }
            set { permissions = value; }
        }

        public UserRole<TPermission, TAmbit> WithName(string name)
        {
            Name = name;
            return this;
        }

        public UserRole<TPermission, TAmbit> WithDescription(string description)
        {
            Description = description;
            return this;
        }

        /// <summary>
        /// Requires a non-null permission with a non-empty Identifier. Duplicates are not checked,
        /// so adding the same permission twice stores it twice.
        /// </summary>
        public IRole<TPermission, TAmbit> DemandPermission(TPermission permission)
        {
            if (permission == null)
            {
                throw new ArgumentNullException("permission");
            }

            if (String.IsNullOrEmpty(permission.Identifier))
            {
                throw new ArgumentNullException("permission.PermissionIdentifier");
            }

            Permissions.Add(permission);
            return this;
        }

        public IRole<TPermission, TAmbit> RevokePermission(TPermission permission)
        {
            if (permission == null)
            {
                throw new ArgumentNullException("permission");
            }

            // Matches by Identifier. If the given permission has an Ambit, the stored one must
            // have an Ambit with the same Id; otherwise any ambit matches. For example, revoking
            // "edit" with no ambit removes the first "edit" entry, whatever its ambit.
            var previousPermission =
                Permissions.FirstOrDefault(x => x.Identifier == permission.Identifier && (permission.Ambit == null || (x.Ambit != null && x.Ambit.Id == permission.Ambit.Id)));

            if (previousPermission == null)
            {
                // When nothing matched, the message includes the role name and the permission's
                // ToString text.
                throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, "Role {0} does not contains permission {1}", Name, permission));
            }

            Permissions.Remove(previousPermission);

            return this;
        }

        /// <summary>
        /// Sets the role-level flag only. IsAllowedTo reads each permission's own
        /// AppliesAmbitSecurity, not this one.
        /// </summary>
        public IRole<TPermission, TAmbit> AppliesAmbitSecurity(bool applies)
        {
            ApplyAmbitSecurity = applies;
            return this;
        }

        /// <summary>
        /// Also returns false when Permissions has been set to null through the setter.
        /// </summary>
        public bool HasPermissions()
        {
            return Permissions != null && Permissions.Count > 0;
        }

        /// <summary>
        /// Reads permission.Identifier directly, so a null argument throws NullReferenceException.
        /// </summary>
        public bool IsAllowedTo(TPermission permission)
        {
            return IsAllowedTo(permission.Identifier, permission.Ambit);
        }

        /// <summary>
        /// For a stored "edit" permission with AppliesAmbitSecurity true and an ambit with Id 3: an
        /// ambit with Id 3 is allowed, Id 4 is denied, and a null ambit is allowed.
        /// </summary>
        public bool IsAllowedTo(string permission, TAmbit ambit)
        {
            // An empty or null list denies every request.
            if (!HasPermissions())
            {
                return false;
            }

            // ToList is needed because IList has no Exists. The ambit is checked only for a
            // permission with AppliesAmbitSecurity set, and a null ambit matches any scope.
            return Permissions.ToList()
                              .Exists(x => x.Identifier == permission && (!x.AppliesAmbitSecurity || ambit == null || (x.Ambit != null && x.Ambit.Id == ambit.Id)));
        }
    }
}
