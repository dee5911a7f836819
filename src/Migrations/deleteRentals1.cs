/*
 * Entity Framework migration that again removes every row from the RENTALS table on upgrade.
 */
namespace Vidly.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class deleteRentals1 : DbMigration
    {
        public override void Up()
        {
            Sql("DELETE FROM RENTALS");
        }
        
        /// <summary>
        /// Empty, so rolling back does not bring the deleted rows back.
        /// </summary>
        public override void Down()
        {
        }
    }
}
