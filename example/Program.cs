/*
 * Builds one of each form view model, then uses reflection to find its public SelectList fields
 * and prints every item as value and text, with an asterisk before the selected one. A second pass
 * opens one context, loads all CustomerDetail rows at once and follows each row's navigation
 * properties for names and a contract count.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using SalesManagementSystem.DAL;
using SalesManagementSystem.DAL.ViewModel;

namespace Example
{
    /// <summary>
    /// Prints what each form's view model reads from SalesManagement.db, then each customer with
    /// the lookups reached through its navigation properties.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var models = new object[] { new VMCustomer(), new VMContract(), new VMProduct(), new VMSupplier(), new VMUser(), new VMTenant(), new VMPayment() };
            foreach (var model in models)
            {
                // GetFields() returns public fields only, so a SelectList exposed as a property is
                // never printed.
                foreach (var field in model.GetType().GetFields().Where(f => f.FieldType == typeof(SelectList)))
                {
                    var list = (SelectList)field.GetValue(model);
                    Console.WriteLine(model.GetType().Name + "." + field.Name + (list == null ? " (not set)" : ""));
                    // A field left null prints "(not set)" and then no items, instead of throwing.
                    foreach (var item in list ?? Enumerable.Empty<SelectListItem>())
                    {
                        Console.WriteLine((item.Selected ? "  * " : "    ") + item.Value + " | " + item.Text);
                    }
                }
            }

            using (var db = new SalesManagementEntities())
            {
                foreach (var c in db.CustomerDetails.ToList())
                {
                    // The ?. operator prints an empty name where a link such as City1 holds no
                    // row.
                    Console.WriteLine("customer " + c.CustomerEntityId + " " + c.FirstName + " " + c.LastName
                        + ": City " + c.City?.CityName + ", Country " + c.Country?.CountryName
                        + ", City1 " + c.City1?.CityName + ", Country1 " + c.Country1?.CountryName
                        + ", Contracts " + c.Contracts.Count);
                }
            }
        }
    }
}
