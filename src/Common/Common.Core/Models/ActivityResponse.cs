/*
 * Base response whose only serialized member is the activity kind.
 */
using System.Runtime.Serialization;

namespace Common.Core.Activities.Models
{
    [DataContract]
    public class ActivityResponse
    {
        public ActivityResponse()
        {
        }

        /// <summary>
        /// Copies Type only; a null parent throws.
        /// </summary>
        public ActivityResponse(ActivityResponse parent)
        {
            Type = parent.Type;
        }

        [DataMember]
        public ActivityModelType Type { get; set; }
    }
}
