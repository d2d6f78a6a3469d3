/*
 * Activity item with a settable user post id, exposed read-only through IActivityUserPost.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public class ActivityUserPost : ActivityData, IActivityUserPost
    {
        public string UserPostId { get; set; }
    }
}
