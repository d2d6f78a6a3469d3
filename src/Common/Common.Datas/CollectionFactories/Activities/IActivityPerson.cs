/*
 * Read-only view of an activity item's person id, implemented by ActivityPerson.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public interface IActivityPerson
    {
        string PersonId { get; }
    }
}
