namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// Defines the requirements for a class to fullfil the role of a user within this framework.
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// Gets or sets the unique name of this user.
        /// </summary>
        string UserName { get; set; }
    }
}
