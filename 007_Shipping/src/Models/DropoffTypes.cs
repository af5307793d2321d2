/*
 * Lookup row describing one drop-off type, with a flag marking whether it is active.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class DropoffTypes
    {
        public int ID{ get; set; }

        public string Description { get; set; }

        public bool isActive { get; set; }
    }
}
