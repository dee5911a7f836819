namespace Vidly.Models
{
    public class Customer
    {
    }
}
