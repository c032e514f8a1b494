/*
 * An empty class with no members, so it carries no state.
 */
namespace Ralrolio.Core.Domain.Entities.Security
{
    public class OperationType
    {
    }
}
