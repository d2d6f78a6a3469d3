/*
 * Checks that a new film entity starts with empty CategoryCritics and RoleCritics lists, and that
 * items added to each list survive a DataContractSerializer write to memory and read back.
 */
using Common.Core.ActiveEntities.Models;
using Common.SharedObject;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Common.Core.Tests.ActiveEntities.Models
{
    public class FilmActiveEntityTests
    {
        [Fact]
        public void FilmStartsWithoutCriticsAndKeepsAddedOnesThroughRoundTrip()
        {
            var film = new FilmActiveEntity();
            Assert.Empty(film.CategoryCritics);
            Assert.Empty(film.RoleCritics);

            // One category critic and two role critics give the lists different counts, so a swap
            // of the two lists during serialization would fail the final asserts.
            film.CategoryCritics.Add(new EvaluatedElement());
            film.RoleCritics.Add(new EvaluatedElement());
            film.RoleCritics.Add(new EvaluatedElement());

            var serializer = new DataContractSerializer(typeof(FilmActiveEntity));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, film);
            stream.Position = 0;
            var copy = (FilmActiveEntity)serializer.ReadObject(stream);

            Assert.Single(copy.CategoryCritics);
            Assert.Equal(2, copy.RoleCritics.Count);
        }
    }
}
