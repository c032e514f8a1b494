namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// A stored file, such as the icon of a contextual menu option.
    /// </summary>
    public class File : Entity
    {
    }
}
