/*
 * Defines the crafting recipe that turns 20 boards into one Markt Storage item in one minute, and
 * registers it with the workbench.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Mods.TechTree;

namespace Eco.Mods.Galbera.JdMarktStorage
{
    public class JDMarktStorageRecipe : Recipe
	{
        public JDMarktStorageRecipe()
		{
            this.Products = new CraftingElement[]
            {
                new CraftingElement<JDMarktStorageItem>()
            };
            this.Ingredients = new CraftingElement[]
            {
              new CraftingElement<BoardItem>(20),
            };
            this.CraftMinutes = new ConstantValue(1);
            this.Initialize(Localizer.DoStr("Markt Storage"), typeof(JDMarktStorageRecipe));
            // Registration comes last, so the workbench gets a recipe whose products, ingredients,
            // time and name are already set.
            CraftingComponent.AddRecipe(typeof(WorkbenchObject), this);
        }
	}
}
