// Stand-in for an Entity Framework 6 provider for PostgreSQL: the store types that the announcement
// database's columns use, and their mapping to EDM types.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Xml;

namespace PostgreSqlStandIn
{
    public sealed class PostgreSqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Declares only six store types, far fewer than PostgreSQL has, so any other EDM type
        /// fails in StoreTypeName.
        /// </summary>
        private const string Manifest =
@"<ProviderManifest Namespace=""PostgreSql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int2"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""int8"" PrimitiveTypeKind=""Int64"" />
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""text"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public PostgreSqlProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            var edmType = PrimitiveType.GetEdmPrimitiveType(kind);
            if (kind == PrimitiveTypeKind.String)
                return TypeUsage.CreateStringTypeUsage(edmType, true, false);
            return TypeUsage.CreateDefaultTypeUsage(edmType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[StoreTypeName(kind)]);
        }

        internal static string StoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                default: throw new NotSupportedException("The PostgreSQL stand-in has no store type for " + kind);
            }
        }

        /// <summary>
        /// Always throws here, whereas an EF6 provider manifest returns its store schema definition
        /// and mapping XML when EF asks for them.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException("The PostgreSQL stand-in has no " + informationType);
        }
    }
}
