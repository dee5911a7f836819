/*
 * Carries a movie, the genres to pick from and a page title to a form.
 */
using System.Collections.Generic;
using Vidly.Models;

namespace Vidly.ViewModels
{
    public class MovieGenreViewModel
    {
        public string Title { get; set; }
        public Movie Movie { get; set; }
        public List<Genre> Genres { get; set; }
    }
}
