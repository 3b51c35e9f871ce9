/*
 * Two xUnit facts exercise the mod through the stub server. One places the item and checks the
 * object's name and the components attached during placing. The other builds the recipe and reads
 * it back from the static workbench list.
 */
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Mods.Galbera.JdMarktStorage;
using Eco.Mods.TechTree;
using Xunit;

public class JdMarktStorageTests
{
    [Fact]
    public void PlacingTheItemGivesAFiveSlotStorageOnTheMinimap()
    {
        // Place builds the object, adds one component per RequireComponent attribute, then runs
        // Initialize, so the NotNull checks pass only for components the mod's object declares.
        var box = new JDMarktStorageItem().Place();

        Assert.Equal("Markt Storage", box.DisplayName.ToString());
        Assert.Equal("Storage", box.GetComponent<MinimapComponent>().Category);
        Assert.Equal(5, box.GetComponent<PublicStorageComponent>().SlotCount);
        Assert.NotNull(box.GetComponent<AttachmentComponent>());
        Assert.NotNull(box.GetComponent<PropertyAuthComponent>());
        Assert.NotNull(box.GetComponent<LinkComponent>());
        Assert.NotNull(box.GetComponent<SolidGroundComponent>());
    }

    [Fact]
    public void BuildingTheRecipeOffersItAtTheWorkbench()
    {
        new JDMarktStorageRecipe();

        // The workbench list is static and grows with each recipe construction, so Single needs
        // exactly one JDMarktStorageRecipe built in the whole run.
        var recipe = Assert.Single(CraftingComponent.RecipesOf(typeof(WorkbenchObject)).OfType<JDMarktStorageRecipe>());
        Assert.Equal("Markt Storage", recipe.DisplayName.ToString());
        var ingredient = Assert.Single(recipe.Ingredients);
        Assert.Equal((typeof(BoardItem), 20), (ingredient.Item, ingredient.Quantity));
        var product = Assert.Single(recipe.Products);
        Assert.Equal((typeof(JDMarktStorageItem), 1), (product.Item, product.Quantity));
        Assert.Equal(1f, recipe.CraftMinutes.Value);
    }
}
