/*
 * Audit operation kinds, serialized as their member names through data contracts.
 */
using System.Runtime.Serialization;

namespace Ralrolio.Core.Domain.Entities.Audit
{
  [DataContract]
  public enum AuditAction
  {
    [EnumMember] AUDIT_ACTION_INSERT,
    [EnumMember] AUDIT_ACTION_UPDATE,
    [EnumMember] AUDIT_ACTION_DELETE
  }
}
