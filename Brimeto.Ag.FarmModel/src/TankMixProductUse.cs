/*
 * A product use that carries a tank mix's form, mix format, recipe quantity, carrier and
 * ingredients. SetTaskType reads Form when the sensor statistics leave the task type undecided.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class TankMixProductUse : ProductUse, ITankMix
    {
        public TankMixProductUse()
        {
            this.Ingredients = new List<TankMixIngredient>();
        }

        public TankMixProductUse(TankMix tankMix)
        {
            this.Product = tankMix;
            this.Form = tankMix.Form;
            this.MixFormat = tankMix.MixFormat;
            this.RecipeQuantity = tankMix.RecipeQuantity;
            this.Carrier = tankMix.Carrier;
            // Copies the list, so adding to or removing from either list leaves the other
            // unchanged. The ingredient objects themselves are shared.
            this.Ingredients = new List<TankMixIngredient>(tankMix.Ingredients);
        }

        public ProductForm Form { get; set; }
        public TankMixFormat MixFormat { get; set; }
        public double RecipeQuantity { get; set; }
        public Product Carrier { get; set; }
        public List<TankMixIngredient> Ingredients { get; set; }
    }
}
