using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Vidly.Models;
using Xunit;

namespace Vidly.Tests
{
    public class VidlyTests
    {
        [Theory]
        [InlineData(0, null)]
        [InlineData(1, "You must be atleast 18 years old to subscribe")]
        public void SubscriptionNeedsAnEighteenthBirthdayReached(int daysUntil18thBirthday, string error)
        {
            var customer = new Customer { Birthdate = DateTime.Today.AddYears(-18).AddDays(daysUntil18thBirthday) };
            var results = new List<ValidationResult>();

            var valid = Validator.TryValidateObject(customer, new ValidationContext(customer), results, true);

            Assert.Equal(error == null, valid);
            Assert.Equal(error, results.Count == 0 ? null : results[0].ErrorMessage);
        }
    }
}
