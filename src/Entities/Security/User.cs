/*
 * Abstract user that adds a hashed password, a single role and a direct permission list to
 * BaseUser. The constructor starts Permissions as an empty list, so callers can add to it without
 * a null check.
 */
using System;
using System.Collections.Generic;

namespace Ralrolio.Core.Domain.Entities.Security
{
    public abstract class User<TRole, TPermission, TAmbit> : BaseUser, IAuthorizatedUser<TRole, TPermission, TAmbit>, IAuthenticatedUser
        where TRole : UserRole<TPermission, TAmbit> where TPermission : Permission<TAmbit> where TAmbit : Entity
    {
        private string hashedPassword;

        protected internal User() : base()
        {
            Permissions = new List<TPermission>();
        }

        public string HashedPassword
        {
            get { return hashedPassword; }
            set { hashedPassword = value; }
        }

        public virtual TRole Role { get; protected set; }

        /// <summary>
        /// Role has a protected setter, so this is the public way to set it. A null role throws
        /// ArgumentNullException.
        /// </summary>
        public void AssignRole(TRole role)
        {
            if (role == null)
            {
                throw new ArgumentNullException("role");
            }

            Role = role;
        }

        /// <summary>
        /// Stores the given string as it is, without hashing it.
        /// </summary>
        public User<TRole, TPermission, TAmbit> WithHashedPassword(string password)
        {
            HashedPassword = password;
            return this;
        }

        public virtual IList<TPermission> Permissions { get; set; }
    }
}
