/*
 * A product built from ingredients and an optional carrier. It starts with an empty ingredient
 * list and a RecipeQuantity of 1.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class TankMix : Product, ITankMix
    {
        public TankMix(string key)
            : base(key)
        {
            this.Ingredients = new List<TankMixIngredient>();
            this.RecipeQuantity = 1;
        }

        public TankMixFormat MixFormat { get; set; }

        public Product Carrier { get; set; }
        public double RecipeQuantity { get; set; }
        public List<TankMixIngredient> Ingredients { get; set; }
        public bool IsTemporary { get; set; }
    }
}
