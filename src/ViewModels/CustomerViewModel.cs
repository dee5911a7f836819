/*
 * Bundles a customer, the membership types to choose from and a page title for a form.
 */
using System.Collections.Generic;
using Vidly.Models;

namespace Vidly.ViewModels
{
    public class CustomerViewModel
    {
        public Customer Customer { get; set; }
        public ICollection<MembershipType> MembershipTypes { get; set;}
        public string Title { get; set; }
    }
}
