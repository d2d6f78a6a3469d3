/*
 * Read-only view of an activity item's user ranking id, implemented by ActivityUserRanking.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public interface IActivityUserRanking
    {
        string UserRankingId { get; }
    }
}
