/*
 * Four operation kinds serialized by name; their integer values run 0 to 3.
 */
using System.Runtime.Serialization;

namespace Ralrolio.Core.Domain.Entities.Security
{
  [DataContract]
  public enum EOperationType
  {
    [EnumMember]
    Create,
    [EnumMember]
    Read,
    [EnumMember]
    Update,
    [EnumMember]
    Delete
  }
}
