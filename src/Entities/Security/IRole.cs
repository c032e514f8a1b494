using System.Collections.Generic;

namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// Defines the requirements that a role must meet in order to define the roles available 
    /// in the application.
    /// </summary>
	/// <typeparam name="TPermission">The kind of permissions that this role grants.</typeparam>
	/// <typeparam name="TAmbit">The type of entity the permissions grant access to.</typeparam>
	public interface IRole<TPermission, TAmbit> 
		where TPermission : Permission<TAmbit>
		where TAmbit : Entity 
	{
		/// <summary>
		/// Gets or sets the name of the role to expose to the outside world.
		/// </summary>
		/// <remarks>
		/// Typically, a user interface (maybe in combination with a localization
		/// service) could choose to ignore this name, giving the user the opportunity
		/// to define a role within language or context. 
		/// <para>If you are using a builtin role service, you should consider not
		/// using underscores ("_") as part of you name.</para>
		/// </remarks> 
		string Name { get; set; }

		/// <summary>
		/// Gets or sets a description of this role.
		/// </summary>
		string Description { get; set; }
		
		/// <summary>
		/// Gets the permissions defined for this role.
		/// </summary>
	    IList<TPermission> Permissions { get; }

		/// <summary>
		/// Grants access to an entity (ambit) of a permission.
		/// </summary>
		/// <param name="permission">The permission.</param>
		/// <returns>This</returns>
		IRole<TPermission, TAmbit> DemandPermission(TPermission permission);
		
		/// <summary>
		/// Revokes access to an entity (ambit) of a permission.
		/// </summary>
		/// <param name="permission">The permission to revoke.</param>
		/// <returns>This</returns>
		IRole<TPermission, TAmbit> RevokePermission(TPermission permission);
		/// <summary>
		/// This reports whether the role grants any permission, and so it is false when Permissions
		/// is empty.
		/// </summary>
		bool HasPermissions();
		/// <summary>
		/// The check uses the permission identifier together with an ambit entity, so the same name
		/// can give different results for different ambits.
		/// </summary>
		bool IsAllowedTo(string permission, TAmbit ambit);
		/// <summary>
		/// Matching goes through permission equality, which rests on Identifier and Ambit.
		/// </summary>
		bool IsAllowedTo(TPermission permission);
	}
}
