/*
 * Five value kinds, marked both for binary serialization and for data contracts, where each
 * travels by member name.
 */
using System.Runtime.Serialization;
using System;

namespace Ralrolio.Core.Domain.Entities.Metadata
{
    [Serializable]
    [DataContract]
    public enum MetadataType
    {
        [EnumMember]
        TEXT,
        [EnumMember]
        NUMBER,
        [EnumMember]
        BOOLEAN,
        [EnumMember]
        DATETIME,
        [EnumMember]
        DATE
    }
}
