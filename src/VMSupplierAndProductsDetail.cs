/*
 * A flat row that pairs one product (ID, name, optional price) with its supplier's ID, name and
 * phone. ExportInPDF lets a single instance carry the full set of rows for a PDF export.
 */
using SalesManagementSystem.DAL.CustomModel;
using SalesManagementSystem.DAL.DataModel;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMSupplierAndProductsDetail
    {
        public int ProductEntityID { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Price is nullable, so a row can represent a product that has no price.
        /// </summary>
        public Decimal? Price { get; set; }
        public int SupplierEntityID { get; set; }
        public string SupplierName { get; set; }
        public string PhoneNumber { get; set; }
        public List<VMSupplierAndProductsDetail> ExportInPDF { get; set; }
        

    }
}
