/*
 * Activity item with a settable user ranking id, exposed read-only through IActivityUserRanking.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public class ActivityUserRanking : ActivityData, IActivityUserRanking
    {
        public string UserRankingId { get; set; }
    }
}
