namespace Vidly.Models
{
    public class Movie
    {
    }
}
