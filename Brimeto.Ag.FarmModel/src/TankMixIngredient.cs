namespace Brimeto.Ag.FarmModel
{
	/// <summary>
	/// One component and its quantity within a tank mix recipe.
	/// </summary>
	public class TankMixIngredient
	{
		//Product that is used in this mix
		public Product MixComponent { get; set; }
        
        //Quantity of the mixcomponent in a recipe.
        public double Quantity { get; set; }
	}
}
