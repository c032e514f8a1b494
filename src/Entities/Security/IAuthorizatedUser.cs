namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// Defines the requirements that have to be met when a class plays the role of a user that has a role
    /// Used in decoupling the dependency between the Security Layer and the User entity
    /// </summary>
    public interface IAuthorizatedUser<TRole, TPermission, TAmbit>
        where TRole : UserRole <TPermission, TAmbit>
        where TPermission : Permission<TAmbit>
        where TAmbit : Entity
    {
        /// <summary>
        /// Each user has a single role, which AssignRole sets.
        /// </summary>
        TRole Role { get; }
        /// <summary>
        /// Assigning a role replaces the role that was there before, since the user holds only one.
        /// </summary>
        void AssignRole(TRole role);
    }
}
