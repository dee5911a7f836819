/*
 * Rejects any birthdate whose full age in years, as of today, is under 18.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Vidly.Models
{
    public class Min18ToSubscribe : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var birthdate = Convert.ToDateTime(value);
            var age = DateTime.Now.Year - birthdate.Year;
            // Takes a year off if this year's birthday is still ahead: a year difference of 18
            // with the birthday next month gives 17, which fails.
            if (birthdate.Date > DateTime.Now.Date.AddYears(-age))
            {
                age--;
            }
            if (age >= 18)
            {
                return ValidationResult.Success;
            }
            else
            {
                return new ValidationResult("You must be atleast 18 years old to subscribe");
            }
        }
    }
}
