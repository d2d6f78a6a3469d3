/*
 * Feeds one mixed activity list to each of the five id extractors. It checks that each extractor
 * returns only its own kind of id, without duplicates and in first-seen order, and that each
 * throws on a null list.
 */
using Common.Core.Activities.Extractors;
using Common.Datas.CollectionFactories.Activities;
using System;
using System.Collections.Generic;
using Xunit;

namespace Common.Core.Tests.Activities.Extractors
{
    public class ActivitiesIdsExtractorsTests
    {
        /// <summary>
        /// The order matters: the extractor at index i must match kinds[i] in the first test.
        /// </summary>
        private static readonly IActivitiesEntityIdsExtractor[] Extractors =
        {
            new ActivitiesMovieIdsExtractor(),
            new ActivitiesPersonIdsExtractor(),
            new ActivitiesSeriesIdsExtractor(),
            new ActivitiesUserPostIdsExtractor(),
            new ActivitiesUserRankingIdsExtractor()
        };

        [Fact]
        public void EachExtractorReturnsTheDistinctIdsOfItsOwnKindOnly()
        {
            // The plain ActivityData has no id and must be skipped. The ids 1, 2, 1 give every
            // kind a duplicate, so the movie extractor is expected to return exactly movie1 and
            // movie2.
            var feed = new List<ActivityData> { new ActivityData() };
            foreach (var id in new[] { "1", "2", "1" })
            {
                feed.Add(new ActivityMovie { MovieId = "movie" + id });
                feed.Add(new ActivityPerson { PersonId = "person" + id });
                feed.Add(new ActivitySeries { SeriesId = "series" + id });
                feed.Add(new ActivityUserPost { UserPostId = "post" + id });
                feed.Add(new ActivityUserRanking { UserRankingId = "ranking" + id });
            }

            var kinds = new[] { "movie", "person", "series", "post", "ranking" };
            for (var i = 0; i < kinds.Length; i++)
            {
                Assert.Equal(new[] { kinds[i] + "1", kinds[i] + "2" }, Extractors[i].GetEnityIds(feed));
            }
        }

        [Fact]
        public void EachExtractorRejectsANullFeed()
        {
            foreach (var extractor in Extractors)
            {
                // The thrown exception must name the parameter data.
                Assert.Throws<ArgumentNullException>("data", () => extractor.GetEnityIds(null));
            }
        }
    }
}
