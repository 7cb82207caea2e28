using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

// The associations of the old product model (PVEntities):
[assembly: EdmRelationshipAttribute("QuareTix.DB.PV", "FK_Products_CompanyID", "Products", RelationshipMultiplicity.Many, typeof(QuareTix.DB.PV.Product), "Company", RelationshipMultiplicity.ZeroOrOne, typeof(QuareTix.DB.PV.Company))]
[assembly: EdmRelationshipAttribute("QuareTix.DB.PV", "FK_Products_ProductTypeID", "ProductTypes", RelationshipMultiplicity.ZeroOrOne, typeof(QuareTix.DB.PV.ProductTyp), "Products", RelationshipMultiplicity.Many, typeof(QuareTix.DB.PV.Product))]
[assembly: EdmRelationshipAttribute("QuareTix.DB.PV", "FK_PV_Modules_CellType", "PV_Modules", RelationshipMultiplicity.Many, typeof(QuareTix.DB.PV.PV_Module), "PV_CellTypes", RelationshipMultiplicity.ZeroOrOne, typeof(QuareTix.DB.PV.PV_CellTyp))]
