/*
 * Round-trips each of the eleven critic, comment and like response types through
 * DataContractSerializer. Each response is built from an empty ActivityResponse parent and its
 * members are filled by reflection before the write. The test then checks that the read-back Type
 * matches the expected ActivityModelType and that every data member comes back non-null.
 */
using Common.Core.Activities.Models;
using Common.Core.Activities.Models.Critics;
using Common.SharedObject;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace Common.Core.Tests.Activities.Models.Critics
{
    public class CriticResponsesTests
    {
        /// <summary>
        /// Each row pairs a response type with the ActivityModelType it must report after
        /// deserialization.
        /// </summary>
        public static TheoryData<Type, ActivityModelType> Responses => new TheoryData<Type, ActivityModelType>
        {
            { typeof(CriticOnMovieResponse), ActivityModelType.CriticOnMovie },
            { typeof(CriticOnSeriesResponse), ActivityModelType.CriticOnSeries },
            { typeof(CriticOnSeasonResponse), ActivityModelType.CriticOnSeason },
            { typeof(CriticEpisodeResponse), ActivityModelType.CriticOnEpisode },
            { typeof(CommentOnCriticMovieResponse), ActivityModelType.CommentOnCriticMovie },
            { typeof(CommentOnCriticSeriesResponse), ActivityModelType.CommentOnCriticSeries },
            { typeof(CommentOnCriticSeasonResponse), ActivityModelType.CommentOnCriticSeason },
            { typeof(LikeOnCriticMovieResponse), ActivityModelType.LikeOnCriticMovie },
            { typeof(LikeOnCriticSeriesResponse), ActivityModelType.LikeOnCriticSeries },
            { typeof(LikeOnCriticSeasonResponse), ActivityModelType.LikeOnCriticSeason },
            { typeof(LikeOnCriticEpisodeResponse), ActivityModelType.LikeOnCriticEpisode }
        };

        [Theory]
        [MemberData(nameof(Responses))]
        public void ResponseKeepsItsTypeAndMembersThroughRoundTrip(Type responseType, ActivityModelType expected)
        {
            // Each type needs a constructor that takes an ActivityResponse. The empty parent
            // carries the default Type, CriticOnMovie, so every other expected value must come
            // from the response type itself.
            var response = Activator.CreateInstance(responseType, new ActivityResponse());
            // Type is left out so the loop does not overwrite it. Inherited DataMember attributes
            // also count.
            var members = responseType.GetProperties()
                .Where(p => p.IsDefined(typeof(DataMemberAttribute), true) && p.Name != nameof(ActivityResponse.Type))
                .ToList();
            foreach (var member in members)
            {
                // Photos gets one element so the last assert can check its length. Every other
                // member type needs a public parameterless constructor.
                member.SetValue(response, member.PropertyType == typeof(List<Photo>)
                    ? new List<Photo> { new Photo() }
                    : Activator.CreateInstance(member.PropertyType));
            }

            var serializer = new DataContractSerializer(responseType);
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, response);
            stream.Position = 0;
            var copy = (ActivityResponse)serializer.ReadObject(stream);

            Assert.Equal(expected, copy.Type);
            Assert.Contains(members, m => m.Name == "Critic");
            Assert.All(members, m => Assert.NotNull(m.GetValue(copy)));
            Assert.Single((List<Photo>)responseType.GetProperty("Photos").GetValue(copy));
        }
    }
}
