using System.Runtime.Serialization;

namespace Common.SharedObject
{
    /// <summary>
    /// Empty data contract type; critic responses hold lists of these.
    /// </summary>
    [DataContract]
    public class Photo
    {
    }
}
