using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Manufacturers can supply "tank mixes" where the fertilizer or chemical is a mix of different products.
    /// </summary>
    public interface ITankMix
    {
        /// <summary>
        /// Physical form of the mixed product.
        /// </summary>
        ProductForm Form { get; set; }

        /// <summary>
        /// The format, e.g. Recipe, Percent, Ratio
        /// </summary>
        TankMixFormat MixFormat { get; set; }

        /// <summary>
        /// Carrier is the optional base for the object. The value could be water or fertilizer
        /// </summary>
        Product Carrier { get; set; }

        /// <summary>
        /// Value on which the recipe is based on. It could be per area or volume.
        /// </summary>
        double RecipeQuantity { get; set; }

        /// <summary>
        /// For the recipe, a list of ingredients along with
        /// the quantity that each ingredient should contribute.
        /// </summary>
        List<TankMixIngredient> Ingredients { get; set; }
    }
}
