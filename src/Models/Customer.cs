/*
 * Customer whose optional birthdate is checked by the Min18ToSubscribe validation attribute.
 */
using System;

namespace Vidly.Models
{
    public class Customer
    {
        [Min18ToSubscribe]
        public DateTime? Birthdate { get; set; }
    }
}
