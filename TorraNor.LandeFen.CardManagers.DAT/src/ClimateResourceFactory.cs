/*
 * Supplies the Climate-specific parts of the shared ADAPT pipeline. Each implement is a
 * ClimateImplementModel named after the card's implement, and wet mass yield is added to the base
 * rate sensor codes. Products are limited to those the operation references, or all catalog
 * products when it references none.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using TorraNor.LandeFen.CardManager;
using System.Collections.Generic;
using System.Linq;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class ClimateResourceFactory : ADAPTResourceFactory
    {
        public override ADAPTImplement GetADAPTImplement(ApplicationDataModel model, ADAPTCardFile cardFile, LoggedData loggedData, OperationData operation)
        {
            return new ClimateImplementModel(model.Catalog, operation, cardFile.ImplementName);
        }

        public override List<string> GetRateSensorCodes()
        {
            var result = base.GetRateSensorCodes();
            result.Add("vrYieldWetMass");
            return result;
        }

        public override IEnumerable<Product> GetAdaptProducts(Catalog catalog, OperationData operationDatum)
        {
            return operationDatum.ProductIds.Any()
                ? catalog.Products.Where(p => operationDatum.ProductIds.Contains(p.Id.ReferenceId))
                : catalog.Products;
        }
    }
}
