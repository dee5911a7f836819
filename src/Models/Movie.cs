/*
 * Movie entity with Id as key, stock count and availability count.
 */
namespace Vidly.Models
{
    public class Movie
    {
        public int Id { get; set; }
        public int NumberInStock { get; set; }
        public int Availability { get; set; }
    }
}
