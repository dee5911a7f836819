/*
 * Migration renaming the Rentals movie key column and index to Movie_Id and adding
 * Movies.Availability; Down reverses each step in opposite order.
 */
namespace Vidly.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class addingAvailabilityToMovie : DbMigration
    {
        public override void Up()
        {
            RenameColumn("dbo.Rentals", "Movies_Id", "Movie_Id");
            RenameIndex("dbo.Rentals", "IX_Movies_Id", "IX_Movie_Id");
            AddColumn("dbo.Movies", "Availability", c => c.Int(nullable: false));
            // Must follow AddColumn because it writes the new column; it seeds every existing
            // movie's availability from its stock count.
            Sql("UPDATE Movies SET Availability = NumberInStock");
        }
        
        public override void Down()
        {
            DropColumn("dbo.Movies", "Availability");
            RenameIndex("dbo.Rentals", "IX_Movie_Id", "IX_Movies_Id");
            RenameColumn("dbo.Rentals", "Movie_Id", "Movies_Id");
        }
    }
}
