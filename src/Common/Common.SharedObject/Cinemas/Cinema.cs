/*
 * Empty data contract type, used as the movie of a critic response.
 */
using System.Runtime.Serialization;

namespace Common.SharedObject.Cinemas
{
    [DataContract]
    public class Cinema
    {
    }
}
