/*
 * PaymentFrequency row keyed by PaymentFrequencyEntityID, holding the Frequency text plus IsActive
 * and IsDelete flags.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class PaymentFrequency
    {
        public int PaymentFrequencyEntityID { get; set; }
        public string Frequency { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
