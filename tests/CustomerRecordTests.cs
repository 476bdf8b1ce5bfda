/*
 * xUnit tests that write CustomerDetail rows and read them back through a new
 * SalesManagementEntities, checking that OnModelCreating sends each navigation property to its own
 * foreign key column. xUnit makes a new class instance per test, so the constructor rebuilds the
 * database before each one; customers go in through EF in the first test and through raw SQL in
 * the second.
 */
using System;
using System.Linq;
using Xunit;
using static SalesManagementSystem.DAL.Tests.TestDatabase;

namespace SalesManagementSystem.DAL.Tests
{
    /// <summary>CustomerDetail through SalesManagementEntities.CustomerDetails and its navigation properties.</summary>
    public class CustomerRecordTests
    {
        public CustomerRecordTests()
        {
            Create();
        }

        [Fact]
        public void SavedCustomerIsReadBackWithItsLookupsAndContracts()
        {
            // Lookups go in by raw SQL with every column in table order, so each id exists before
            // the customer refers to it.
            Insert("City", 1, "Auckland", true);
            Insert("Country", 1, "New Zealand", true);
            Insert("Title", 1, "Ms", true);
            Insert("CustomerType", 1, "Retail", true, false);
            long id;
            using (var db = new SalesManagementEntities())
            {
                var customer = new CustomerDetail { FirstName = "Ann", LastName = "Lee", DOB = new DateTime(1980, 5, 1), CityId = 1, CountryId = 1, TitleId = 1, CustomerTypeEntityID = 1, IsActive = true };
                // Two contracts with no customer key: SaveChanges fills CustomerEntityId from the
                // new customer, which the count of 2 below checks.
                customer.Contracts.Add(new Contract());
                customer.Contracts.Add(new Contract());
                db.CustomerDetails.Add(customer);
                db.SaveChanges();
                id = customer.CustomerEntityId;
            }

            // A second context, so the reads come from the database and not from objects the first
            // context still tracks.
            using (var db = new SalesManagementEntities())
            {
                var customer = db.CustomerDetails.Single(c => c.CustomerEntityId == id);
                Assert.Equal("Ann Lee", customer.FirstName + " " + customer.LastName);
                Assert.Equal("Auckland", customer.City.CityName);
                Assert.Equal("New Zealand", customer.Country.CountryName);
                Assert.Equal("Ms", customer.Title.TitleText);
                Assert.Equal("Retail", customer.CustomerType.CustomerTypeName);
                Assert.Equal(2, customer.Contracts.Count);
            }
        }

        [Fact]
        public void EachNavigationPropertyFollowsItsOwnForeignKey()
        {
            foreach (var i in new[] { 1, 2, 3 })
            {
                Insert("City", i, "city " + i, true);
                Insert("Country", i, "country " + i, true);
                Insert("IDInfromation", i, "id " + i, true);
                Insert("Relationship", i, "relation " + i, true);
            }
            // Each foreign key gets a different id so a swapped mapping would show: CityId 1,
            // Ref1City 2, Ref2City 3 but CountryId 3, Ref1Country 1, Ref2Country 2. Customer 2
            // points everything at 1 and owns contracts 11 and 12.
            Sql("INSERT INTO CustomerDetail (CustomerEntityId, DOB, CurrentAddressFrom, IsActive, IsDelete, CityId, Ref1City, Ref2City, "
                + "CountryId, Ref1Country, Ref2Country, ID1Type, ID2Type, ID3Type, Ref1RelationShip, Ref2RelationShip) "
                + "VALUES (1, {0}, {0}, 1, 0, 1, 2, 3, 3, 1, 2, 2, 3, 1, 3, 2), (2, {0}, {0}, 1, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1)", new DateTime(2020, 1, 1));
            Sql("INSERT INTO Contract (ContractEntityID, CustomerEntityId) VALUES (10, 1), (11, 2), (12, 2)");

            using (var db = new SalesManagementEntities())
            {
                var customer = db.CustomerDetails.Single(c => c.CustomerEntityId == 1);
                Assert.Equal(new[] { "city 1", "city 2", "city 3" }, new[] { customer.City.CityName, customer.City1.CityName, customer.City2.CityName });
                Assert.Equal(new[] { "country 3", "country 1", "country 2" }, new[] { customer.Country.CountryName, customer.Country1.CountryName, customer.Country2.CountryName });
                Assert.Equal(new[] { "id 2", "id 3", "id 1" }, new[] { customer.IDInfromation.IDName, customer.IDInfromation1.IDName, customer.IDInfromation2.IDName });
                Assert.Equal(new[] { "relation 3", "relation 2" }, new[] { customer.Relationship.RelationName, customer.Relationship1.RelationName });
                // Only contract 10 belongs to customer 1, so contracts 11 and 12 of customer 2
                // must not appear.
                Assert.Equal(new[] { 10L }, customer.Contracts.Select(c => c.ContractEntityID));
            }
        }
    }
}
