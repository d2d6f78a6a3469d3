/*
 * Empty data contract class with no members to serialize.
 */
using System.Runtime.Serialization;

namespace Common.Core.ActiveEntities.Models
{
    [DataContract]
    public class CriticableActiveEntity
    {
    }
}
