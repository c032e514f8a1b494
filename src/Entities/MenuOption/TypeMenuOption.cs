/*
 * Kinds of menu entry (Group, Folder, Action), serialized by name.
 */
using System.Runtime.Serialization;

namespace Ralrolio.Core.Domain.Entities.MenuOption
{
  [DataContract]
  public enum TypeMenuOption
  {
    [EnumMember]
    Group,
    [EnumMember]
    Folder,
    [EnumMember]
    Action
  }
}
