/*
 * Read-only view of an activity item's user post id, implemented by ActivityUserPost.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public interface IActivityUserPost
    {
        string UserPostId { get; }
    }
}
