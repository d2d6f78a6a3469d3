/*
 * Runs the five id extractors over a small mixed activity list and prints each extractor's ids. It
 * then prints the DataContract XML of a filled movie critic response and of a film entity with one
 * critic in each list. ToXml serializes each object by its runtime type into memory and decodes
 * the bytes as UTF-8 text.
 */
using Common.Core.ActiveEntities.Models;
using Common.Core.Activities.Extractors;
using Common.Core.Activities.Models;
using Common.Core.Activities.Models.Critics;
using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject;
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace Common.Example
{
    public class Program
    {
        public static void Main()
        {
            // movie-1 appears twice. Going by the extractor tests, the movie line should list
            // movie-1 and movie-2 once each.
            var feed = new List<ActivityData>
            {
                new ActivityMovie { MovieId = "movie-1" },
                new ActivityPerson { PersonId = "person-1" },
                new ActivityMovie { MovieId = "movie-2" },
                new ActivitySeries { SeriesId = "series-1" },
                new ActivityUserPost { UserPostId = "post-1" },
                new ActivityMovie { MovieId = "movie-1" },
                new ActivityUserRanking { UserRankingId = "ranking-1" }
            };
            var extractors = new IActivitiesEntityIdsExtractor[]
            {
                new ActivitiesMovieIdsExtractor(),
                new ActivitiesPersonIdsExtractor(),
                new ActivitiesSeriesIdsExtractor(),
                new ActivitiesUserPostIdsExtractor(),
                new ActivitiesUserRankingIdsExtractor()
            };
            foreach (var extractor in extractors)
            {
                Console.WriteLine($"{extractor.GetType().Name}: {string.Join(", ", extractor.GetEnityIds(feed))}");
            }

            // Every member is set, including a one-item Photos list, so the XML shows each
            // serialized member.
            var response = new CriticOnMovieResponse(new ActivityResponse())
            {
                Critic = new EvaluatedItem(),
                Movie = new Cinema(),
                CriticUser = new UserConversations(),
                Photos = new List<Photo> { new Photo() }
            };
            Console.WriteLine(ToXml(response));

            var film = new FilmActiveEntity();
            film.CategoryCritics.Add(new EvaluatedElement());
            film.RoleCritics.Add(new EvaluatedElement());
            Console.WriteLine(ToXml(film));
        }

        /// <summary>
        /// Uses the runtime type rather than object, so the serializer gets the right contract. A
        /// null value throws on GetType.
        /// </summary>
        private static string ToXml(object value)
        {
            using var stream = new MemoryStream();
            new DataContractSerializer(value.GetType()).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }
}
