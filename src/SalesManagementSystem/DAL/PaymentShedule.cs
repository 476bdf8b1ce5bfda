/*
 * PaymentShedule row mapped only by its long key, PaymentSheduleEntityID.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class PaymentShedule
    {
        public long PaymentSheduleEntityID { get; set; }
    }
}
