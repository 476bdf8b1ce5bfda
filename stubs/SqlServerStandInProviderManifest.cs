// Stand-in for SQL Server: the EF6 SQLite provider's manifest plus SQL Server's store function STR,
// so that SqlFunctions.StringConvert translates; the Str class computes it in SQLite.
using System.Collections.ObjectModel;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;

namespace SqlServerStandIn
{
    internal sealed class SqlServerStandInProviderManifest : DbProviderManifest
    {
        private readonly ReadOnlyCollection<EdmFunction> storeFunctions;

        public SqlServerStandInProviderManifest(DbProviderManifest inner)
        {
            Inner = inner;
            var str = EdmFunction.Create("STR", "SqlServer", DataSpace.SSpace, new EdmFunctionPayload
            {
                IsBuiltIn = true,
                IsComposable = true,
                Parameters = new[] { FunctionParameter.Create("number", StoreType(PrimitiveTypeKind.Double), ParameterMode.In) },
                ReturnParameters = new[] { FunctionParameter.Create("ReturnValue", StoreType(PrimitiveTypeKind.String), ParameterMode.ReturnValue) },
            }, null);
            // Of SQL Server's store functions only STR is added to the SQLite provider's own; SQL
            // Server's manifest declares many more, such as DATEADD.
            storeFunctions = inner.GetStoreFunctions().Concat(new[] { str }).ToList().AsReadOnly();
        }

        public DbProviderManifest Inner { get; }

        /// <summary>
        /// The namespace name, store types and facets are the SQLite provider's, not SQL Server's.
        /// </summary>
        public override string NamespaceName => Inner.NamespaceName;

        public override ReadOnlyCollection<EdmFunction> GetStoreFunctions() => storeFunctions;

        public override ReadOnlyCollection<PrimitiveType> GetStoreTypes() => Inner.GetStoreTypes();

        public override ReadOnlyCollection<FacetDescription> GetFacetDescriptions(EdmType edmType) => Inner.GetFacetDescriptions(edmType);

        public override TypeUsage GetEdmType(TypeUsage storeType) => Inner.GetEdmType(storeType);

        public override TypeUsage GetStoreType(TypeUsage edmType) => Inner.GetStoreType(edmType);

        protected override XmlReader GetDbInformation(string informationType) => Inner.GetInformation(informationType);

        private EdmType StoreType(PrimitiveTypeKind kind)
        {
            return Inner.GetStoreType(TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind))).EdmType;
        }
    }
}
