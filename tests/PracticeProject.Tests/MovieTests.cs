using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PracticeProject.Models;
using PracticeProject.ViewModels;
using Xunit;

namespace PracticeProject.Tests
{
    public class MovieTests
    {
        /// <summary>
        /// The built program carries the film list under the name ViewModelClass reads, and every
        /// film holds the Genre and ReleaseDate that the view model requires.
        /// </summary>
        [Fact]
        public void EmbeddedMoviesLoad()
        {
            var stream = typeof(ViewModelClass).Assembly.GetManifestResourceStream("PracticeProject.DataSources.Movies.xml");
            Assert.NotNull(stream);
            var movies = XDocument.Load(stream).Descendants("Movies").ToList();
            Assert.True(movies.Count > 1);
            Assert.All(movies, x =>
            {
                Assert.NotNull(x.Element("Genre"));
                Assert.NotNull(x.Element("ReleaseDate"));
            });
        }

        /// <summary>
        /// Each setter reports its own property once, which refreshes the bound label and text box.
        /// </summary>
        [Fact]
        public void EditingAFilmNotifiesEachProperty()
        {
            var movie = new ModelClass();
            var changed = new List<string>();
            movie.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            movie.Name = "Alien";
            movie.Genre = "Horror";
            movie.ReleaseDate = "1979";
            Assert.Equal(new[] { "Name", "Genre", "ReleaseDate" }, changed);
        }
    }
}
