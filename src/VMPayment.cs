/*
 * Carries payment form settings and PDF export rows, together with a dropdown built from payment
 * schedule rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMPayment
    {
        public SelectList CustomerList;
        public DateTime PaymentDate { get; set; }
        public int PaymentMethod { get; set; }
        public string FileLocation { get; set; }
        public bool Addheader { get; set; }
        public string TanentNamePopup { get; set; }
        public List<PaymentShedule> ExportInPDF { get; set; }
        SalesManagementEntities db = new SalesManagementEntities();
        public VMPayment()
        {
            // ToList loads every PaymentShedules row. No value or text field names are given, so
            // each option is formed from the object itself.
            CustomerList = new SelectList(db.PaymentShedules.ToList());
        }
    }
}
