namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// Defines the requirements for a class to fullfil the role of a permission.
    /// </summary>
    /// <typeparam name="TAmbit">The type of entity the permission grants access to.</typeparam>
	/// <remarks>
	/// It is expected that permissions form a tree structure, with only one
	/// top level permission where <see cref="Identifier"/> is <see langword="null"/>.
	/// In such a case, builtin implementations invert the expansion logic, where the top
	/// ("trunk") permission expands to zero or more branches. These branches then expand
	/// (downwards) to their leafs.
	/// </remarks>
	public interface IPermission<TAmbit> 
		where TAmbit : Entity
    {		
		/// <summary>
		/// The display name is separate from Identifier, and it takes no part in the domain
		/// signature that decides equality.
		/// </summary>
		string Name { get; set; }
		
		/// <summary>
		/// Gets an indentifier for this permission.
		/// </summary>
		/// <remarks>
		/// Since a permission also provides an equality operator, typically the
		/// permission can be recognized by <see cref="Ambit"/>. However, giving a
		/// permission a unique name, allows easier human recognition: simply print
		/// the name of the permission.
		/// </remarks>
		[DomainSignature]
        string Identifier { get; set; }
		
		/// <summary>
		/// Gets (or sets) the ambit of an entity that this permission tries to protect.
		/// </summary>
		[DomainSignature]
		TAmbit Ambit { get; }
		/// <summary>
		/// The ambit is part of the domain signature, so changing it changes how this permission
		/// compares to others.
		/// </summary>
		void AssignAmbit(TAmbit ambit);
		/// <summary>
		/// After removal, equality depends on Identifier alone.
		/// </summary>
		void RemoveAmbit();
    }
}
