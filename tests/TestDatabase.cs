using System;
using System.IO;
using System.Linq;
using SalesManagementSystem.DAL;
using Xunit;

// Every test makes anew the one database file that App.config names, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SalesManagementSystem.DAL.Tests
{
    internal static class TestDatabase
    {
        /// <summary>Makes an empty database from the library's schema script.</summary>
        public static void Create()
        {
            File.Delete("SalesManagementTests.db");
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SalesManagementSystem", "DAL", "SalesManagementEntities.sql")));
        }

        /// <summary>Runs SQL whose {0}, {1}, ... are passed as parameters.</summary>
        public static void Sql(string sql, params object[] values)
        {
            using (var db = new SalesManagementEntities())
            {
                db.Database.ExecuteSqlCommand(sql, values);
            }
        }

        /// <summary>Inserts one row that gives every column of the table, in order.</summary>
        public static void Insert(string table, params object[] values)
        {
            Sql("INSERT INTO " + table + " VALUES (" + string.Join(", ", values.Select((v, i) => "{" + i + "}")) + ")", values);
        }
    }
}
