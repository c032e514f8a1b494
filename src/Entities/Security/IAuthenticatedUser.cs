namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// Defines the requirements for a class to play the role of user, that is able to
    /// authenticate within the application.
    /// </summary>
    public interface IAuthenticatedUser
    {
        /// <summary>
        /// Only a hash is kept on this property; comparing it is left to the authentication layer.
        /// </summary>
        string HashedPassword { get; set; }
    }
} 
