/*
 * A permission entity, matched by Identifier, optionally tied to an Ambit entity and grouped by
 * Module, Section and Group. The With methods, ApplyAmbitSecurity and DisableAmbitSecurity each
 * set one property and return the same instance, so calls can be chained after construction.
 * UserRole reads Identifier, Ambit and AppliesAmbitSecurity when it adds, revokes and checks
 * permissions.
 */
using System;

namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// A permission is identified by Identifier and may be scoped to an Ambit. AppliesAmbitSecurity
    /// starts false, and UserRole.IsAllowedTo checks the Ambit only once it is set.
    /// </summary>
    public class Permission<TAmbit> : Entity, IPermission<TAmbit> where TAmbit : Entity
    {
        public Permission()
        {
        }

        /// <summary>
        /// Leaves Module, Section and Group null and AppliesAmbitSecurity false.
        /// </summary>
        public Permission(string name, string identifier, TAmbit ambit)
        {
            Name = name;
            Identifier = identifier;
            Ambit = ambit;
        }

        public string Name { get; set; }
        public string Identifier { get; set; }
        public string Module { get; set; }
        public string Section { get; set; }
        public string Group { get; set; }
        public bool AppliesAmbitSecurity { get; set; }
        public virtual TAmbit Ambit { get; set; }

        public Permission<TAmbit> WithName(string name)
        {
            Name = name;
            return this;
        }

        public Permission<TAmbit> WithIdentifier(string identifier)
        {
            Identifier = identifier;
            return this;
        }

        public Permission<TAmbit> WithAmbit(TAmbit ambit)
        {
            Ambit = ambit;
            return this;
        }

        /// <summary>
        /// Unlike the other With methods, this one rejects a null or empty value with
        /// ArgumentNullException.
        /// </summary>
        public Permission<TAmbit> WithModule(string module)
        {
            if (String.IsNullOrEmpty(module))
            {
                throw new ArgumentNullException("module");
            }

            Module = module;
            return this;
        }

        public Permission<TAmbit> WithSection(string section)
        {
            Section = section;
            return this;
        }

        public Permission<TAmbit> WithGroup(string group)
        {
            Group = group;
            return this;
        }

        public Permission<TAmbit> ApplyAmbitSecurity()
        {
            AppliesAmbitSecurity = true;
            return this;
        }

        public Permission<TAmbit> DisableAmbitSecurity()
        {
            AppliesAmbitSecurity = false;
            return this;
        }

        /// <summary>
        /// Throws on null, whereas WithAmbit accepts null. RemoveAmbit is the way to clear the
        /// ambit.
        /// </summary>
        public void AssignAmbit(TAmbit ambit)
        {
            if (ambit == null)
            {
                throw new ArgumentNullException("ambit");
            }

            Ambit = ambit;
        }

        /// <summary>
        /// Without an Ambit, a permission passed to UserRole.RevokePermission matches by Identifier
        /// alone.
        /// </summary>
        public void RemoveAmbit()
        {
            Ambit = null;
        }
    }
}
