/*
 * Activity item with a settable series id, exposed read-only through IActivitySeries.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public class ActivitySeries : ActivityData, IActivitySeries
    {
        public string SeriesId { get; set; }
    }
}
