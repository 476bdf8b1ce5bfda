/*
 * Country row, keyed by CountryEntityID, reached through CustomerDetail's Country, Country1 and
 * Country2 links.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class Country
    {
        public int CountryEntityID { get; set; }
        public string CountryName { get; set; }
        public bool IsActive { get; set; }
    }
}
