// Does the game server's part: builds the mod's recipe at start, lists what the workbench offers,
// then places the Markt Storage item as two players would.
using System;
using Eco.Gameplay.Components;
using Eco.Mods.Galbera.JdMarktStorage;
using Eco.Mods.TechTree;

new JDMarktStorageRecipe();

foreach (var recipe in CraftingComponent.RecipesOf(typeof(WorkbenchObject)))
{
    var ingredient = recipe.Ingredients[0];
    var product = recipe.Products[0];
    Console.WriteLine($"Workbench recipe \"{recipe.DisplayName}\": {ingredient.Quantity} x {ingredient.Item.Name} -> "
        + $"{product.Quantity} x {product.Item.Name}, {recipe.CraftMinutes.Value} min");
}

for (var player = 1; player <= 2; player++)
{
    var box = new JDMarktStorageItem().Place();
    Console.WriteLine($"Player {player} placed \"{box.DisplayName}\": minimap \"{box.GetComponent<MinimapComponent>().Category}\", "
        + $"{box.GetComponent<PublicStorageComponent>().SlotCount} slots");
}
