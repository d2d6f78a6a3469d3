/*
 * Activity item with a settable person id, exposed read-only through IActivityPerson.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public class ActivityPerson : ActivityData, IActivityPerson
    {
        public string PersonId { get; set; }
    }
}
