/*
 * MembershipType declares no members and is not a DbSet on the context.
 */
namespace Vidly.Models
{
    public class MembershipType
    {
    }
}
