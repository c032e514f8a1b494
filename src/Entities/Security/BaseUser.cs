namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// UserName is the only DomainSignature property here, so two users with the same login share a
    /// domain signature.
    /// </summary>
    public abstract class BaseUser : Entity, IUser
    {
        private string userName;

        /// <summary>
        /// Gets or sets a string with the user login.
        /// </summary>
        [DomainSignature]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Gets or sets a string with the user complete name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a string with the user complete surname.
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the user has to be logged using the windows authentication.
        /// </summary>
        public bool WindowsAuthentication { get; set; }

        /// <summary>
        /// Returns IUser rather than BaseUser, so when chaining, call WithName or WithSurname
        /// before this one.
        /// </summary>
        public IUser WithUserName(string userName)
        {
            UserName = userName;
            return this;
        }

        public BaseUser WithName(string name)
        {
            Name = name;
            return this;
        }

        public BaseUser WithSurname(string surname)
        {
            Surname = surname;
            return this;
        }
    }
}
