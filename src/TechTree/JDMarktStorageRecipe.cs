/*
 * Builds a recipe that turns boards into one Markt Storage item and registers it with the
 * workbench. Basic crafting skills scale both the board cost and the craft time.
 */
namespace Eco.Mods.TechTree
{
    using Gameplay.DynamicValues;
    using Gameplay.Economy;
    using Gameplay.Items;
    using Gameplay.Players;
    using Gameplay.Property;
    using Gameplay.Skills;
    using Gameplay.Systems.NewTooltip;
    using Gameplay.Systems.TextLinks;
    using Shared.Localization;
    using Gameplay.Components;
    using Gameplay.Interactions;
    using Shared.Serialization;
    using Shared.Utils;

    /// <summary>
    /// A required level of 0 lets anyone who has Basic Crafting use the recipe.
    /// </summary>
    [RequiresSkill(typeof(BasicCraftingSkill), 0)]
    public class JDMarktStorageRecipe : Recipe
    {
        public JDMarktStorageRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<JDMarktStorageItem>(1)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<BoardItem>(typeof(BasicCraftingEfficiencySkill), 20, BasicCraftingEfficiencySkill.MultiplicativeStrategy),
            };

            // The base craft time is 20 minutes, scaled by the speed skill's multiplicative
            // strategy.
            SkillModifiedValue craftTimeValue = new SkillModifiedValue(20, BasicCraftingSpeedSkill.MultiplicativeStrategy, typeof(BasicCraftingSpeedSkill), Localizer.Do($"craft time"));
            // The same value is registered for the recipe and as a skill benefit, so the reduction
            // appears in both places.
            SkillModifiedValueManager.AddBenefitForObject(typeof(JDMarktStorageRecipe), Item.Get<JDMarktStorageItem>().UILink(), craftTimeValue);
            SkillModifiedValueManager.AddSkillBenefit(Item.Get<JDMarktStorageItem>().UILink(), craftTimeValue);
            this.CraftMinutes = craftTimeValue;

            this.Initialize("Markt Storage", typeof(JDMarktStorageRecipe));

            // Because the recipe is added to WorkbenchObject, it is offered only at that crafting
            // station.
            CraftingComponent.AddRecipe(typeof(WorkbenchObject), this);
        }
    }
}
