/*
 * Activity item with a settable movie id, exposed read-only through IActivityMovie.
 */
namespace Common.Datas.CollectionFactories.Activities
{
    public class ActivityMovie : ActivityData, IActivityMovie
    {
        public string MovieId { get; set; }
    }
}
