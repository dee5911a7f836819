#:project ../src/Vidly.csproj
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Vidly.Models;

// Validates a customer per birthdate, as model binding validates a posted customer.
foreach (var arg in args)
{
    var customer = new Customer { Birthdate = DateTime.Parse(arg) };
    var results = new List<ValidationResult>();
    var valid = Validator.TryValidateObject(customer, new ValidationContext(customer), results, true);
    Console.WriteLine(arg + ": " + (valid ? "valid" : results[0].ErrorMessage));
}
