/*
 * Rental entity keyed by Id that may reference one Movie.
 */
namespace Vidly.Models
{
    public class Rental
    {
        public int Id { get; set; }
        public Movie Movie { get; set; }
    }
}
