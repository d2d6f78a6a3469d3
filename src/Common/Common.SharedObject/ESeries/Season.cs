using System.Runtime.Serialization;

namespace Common.SharedObject.ESeries
{
    /// <summary>
    /// Empty data contract class; nothing inside it gets serialized.
    /// </summary>
    [DataContract]
    public class Season
    {
    }
}
