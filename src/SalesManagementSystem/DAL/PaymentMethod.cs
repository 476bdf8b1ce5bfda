/*
 * PaymentMethod row keyed by PaymentMethodEntityID; its name sits in PaymentType, beside IsActive
 * and IsDelete flags.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class PaymentMethod
    {
        public int PaymentMethodEntityID { get; set; }
        public string PaymentType { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
