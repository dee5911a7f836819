/*
 * Tests the age rule on Customer and the order of the generated upgrade SQL. Validation runs
 * through the same DataAnnotations validator as model binding, and the migration script is
 * generated without applying it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using Vidly.Migrations;
using Vidly.Models;
using Xunit;

namespace Vidly.Tests
{
    public class VidlyTests
    {
        /// <summary>
        /// An offset of 0 makes the customer turn 18 today, which must pass; an offset of 1 puts
        /// the birthday tomorrow, which must fail with the message.
        /// </summary>
        [Theory]
        [InlineData(0, null)]
        [InlineData(1, "You must be atleast 18 years old to subscribe")]
        public void SubscriptionNeedsAnEighteenthBirthdayReached(int daysUntil18thBirthday, string error)
        {
            var customer = new Customer { Birthdate = DateTime.Today.AddYears(-18).AddDays(daysUntil18thBirthday) };
            var results = new List<ValidationResult>();

            var valid = Validator.TryValidateObject(customer, new ValidationContext(customer), results, true);

            // The first error message is compared only on failure, and null stands for success.
            Assert.Equal(error, valid ? null : results[0].ErrorMessage);
        }

        [Fact]
        public void MigrationsScriptTheUpgradeInOrder()
        {
            var configuration = new Configuration { TargetDatabase = new DbConnectionInfo("Data Source=localhost;Connect Timeout=1", "System.Data.SqlClient") };

            // A source of "0" scripts from an empty database, and a null target goes up to the
            // latest migration.
            var script = new MigratorScriptingDecorator(new DbMigrator(configuration)).ScriptUpdate("0", null);

            var at = 0;
            foreach (var step in new[] { "CREATE TABLE [dbo].[Rentals]", "[Movies_Id]", "N'Movie_Id'", "[Availability] [int] NOT NULL",
                "UPDATE Movies SET Availability = NumberInStock", "DELETE FROM RENTALS", "DELETE FROM RENTALS" })
            {
                // Each search starts after the end of the previous match, so the fragments must
                // appear in the listed order. The repeated DELETE FROM RENTALS must therefore
                // occur twice.
                at = script.IndexOf(step, at, StringComparison.Ordinal);
                Assert.True(at >= 0, step);
                at += step.Length;
            }
        }
    }
}
