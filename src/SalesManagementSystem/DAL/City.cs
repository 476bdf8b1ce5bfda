/*
 * City row, keyed by CityEntityID, that CustomerDetail's three city links reach.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class City
    {
        public int CityEntityID { get; set; }
        public string CityName { get; set; }
        public bool IsActive { get; set; }
    }
}
