/*
 * A form model for creating or editing a supplier. Its constructor opens a database context and
 * builds the dropdown sources the view needs: active countries and active supplier priorities. The
 * product-selection lists start empty and are left for the caller to fill. Because that
 * constructor runs on every instantiation, the database is queried again whenever MVC creates this
 * model to bind a posted form.
 */
using SalesManagementSystem.DAL.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMSupplier
    {
        /// <summary>
        /// This is a private context owned by the instance. It is used only inside the constructor
        /// to build the two SelectLists.
        /// </summary>
        SalesManagementEntities _db;
        /// <summary>
        /// The country and priority lists are public fields, not properties. The default MVC model
        /// binder fills only properties, so these keep their constructor values after a post.
        /// </summary>
        public SelectList countryList;
        public SelectList supplierPriorityList;

        public VMSupplier()
        {
            _db = new SalesManagementEntities();
            // The three collections are created empty so that a view can enumerate them without
            // null checks, even before the caller adds items.
            selectedProductList = new List<SelectListItem>();
            AllProductList = new List<SelectListItem>();
            SelectedProduct = new List<int>();
            // Only active countries are listed. CountryEntityID is the option value and
            // CountryName is the text. The final argument 1 preselects the country whose ID is 1,
            // if that row is among the active ones.
            countryList = new SelectList(_db.Countries.Where(c => c.IsActive == true), "CountryEntityID", "CountryName", 1);
            // No selected value is passed here, so no priority is preselected.
            supplierPriorityList = new SelectList(_db.SupplierPriorities.Where(sup => sup.IsActive == true), "SupplierPriorityEntityID", "SupplierPriorityText");
        }

        public int SupplierEntityID { get; set; }
        public string SupplierName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Suburb { get; set; }
        public int? CityEntityId { get; set; }
        public int? CountryEntityId { get; set; }
        public string OtherCityname { get; set; }
        public string PostCode { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public int? SupPriority { get; set; }
        public string RPCContactName1 { get; set; }
        public string RPCDesignation1 { get; set; }
        public string RPCPhone1 { get; set; }
        public string RPCMobile1 { get; set; }
        public string RPCEmail1 { get; set; }
        public string RPCContactName2 { get; set; }
        public string RPCDesignation2 { get; set; }
        public string RPCPhone2 { get; set; }
        public string RPCMobile2 { get; set; }
        public string RPCEmail2 { get; set; }
        public string WebSite { get; set; }
        public string Remarks { get; set; }
        public string PaymentTerms { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
        public long? CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public long? UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// SelectedProduct is a bindable property that receives posted product IDs.
        /// selectedProductList and AllProductList are fields holding display items, so a post does
        /// not refill them.
        /// </summary>
        public List<int> SelectedProduct { get; set; }
        public List<SelectListItem> selectedProductList;
        public int[] SelectProductList { get; set; }
        public List<SelectListItem> AllProductList;
        public string exampleTest { get; set; }
        public MultiSelectList listedProduct { get; set; }

    }
}
