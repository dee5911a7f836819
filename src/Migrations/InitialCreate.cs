/*
 * Builds the first schema: the Movies table, then the Rentals table that points at it. Down undoes
 * Up in reverse order, so each object is removed only after everything that depends on it is gone.
 */
namespace Vidly.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class InitialCreate : DbMigration
    {
        public override void Up()
        {
            // Movies must exist first, because the Rentals foreign key created next refers to it.
            CreateTable(
                "dbo.Movies",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        NumberInStock = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Movies_Id is declared without nullable: false, so a rental row may hold no movie;
            // the index covers the foreign key column.
            CreateTable(
                "dbo.Rentals",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Movies_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Movies", t => t.Movies_Id)
                .Index(t => t.Movies_Id);
            
        }
        
        public override void Down()
        {
            // The foreign key and index go before their table, and Rentals goes before the Movies
            // table it references.
            DropForeignKey("dbo.Rentals", "Movies_Id", "dbo.Movies");
            DropIndex("dbo.Rentals", new[] { "Movies_Id" });
            DropTable("dbo.Rentals");
            DropTable("dbo.Movies");
        }
    }
}
