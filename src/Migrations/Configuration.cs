/*
 * Migrations configuration for ApplicationDbContext; with automatic migrations off, schema changes
 * come only from explicit migration classes.
 */
namespace Vidly.Migrations
{
    using System.Data.Entity.Migrations;
    
    internal sealed class Configuration : DbMigrationsConfiguration<Vidly.Models.ApplicationDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }
    }
}
