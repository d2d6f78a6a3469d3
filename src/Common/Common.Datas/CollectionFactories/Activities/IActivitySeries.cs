/*
 * Read-only view of an activity item's series id, implemented by ActivitySeries.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public interface IActivitySeries
    {
        string SeriesId { get; }
    }
}
