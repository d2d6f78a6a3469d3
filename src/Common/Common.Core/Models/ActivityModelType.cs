/*
 * Names the eleven critic, comment and like activity kinds. CriticOnMovie comes first, so it is
 * the default value.
 */
namespace Common.Core.Activities.Models
{
    public enum ActivityModelType
    {
        CriticOnMovie,
        CriticOnSeries,
        CriticOnSeason,
        CriticOnEpisode,
        CommentOnCriticMovie,
        CommentOnCriticSeries,
        CommentOnCriticSeason,
        LikeOnCriticMovie,
        LikeOnCriticSeries,
        LikeOnCriticSeason,
        LikeOnCriticEpisode
    }
}
