/*
 * Empty base type that the activity item classes derive from.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public class ActivityData
    {
    }
}
