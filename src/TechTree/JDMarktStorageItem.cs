/*
 * Defines the carryable item form of the Markt Storage object. Deriving from WorldObjectItem of
 * JDMarktStorageObject is what links placing this item to creating that object.
 */
namespace Eco.Mods.TechTree
{
    using Gameplay.DynamicValues;
    using Gameplay.Items;
    using Gameplay.Minimap;
    using Gameplay.Modules;
    using Gameplay.Objects;
    using Gameplay.Skills;
    using Shared.Items;
    using Shared.Localization;
    using Shared.Serialization;
    using Gameplay.Systems.NewTooltip;
    using Gameplay.Players;
    using Shared.Math;
    using Shared.Voxel;
    using Shared.View;
    using Gameplay.Blocks;
    using Gameplay.Systems.TextLinks;

    [Serialized]
    public class JDMarktStorageItem : WorldObjectItem<JDMarktStorageObject>
    {
        /// <summary>
        /// The display name and the description return the same fixed text, with no localization.
        /// </summary>
        public override string FriendlyName { get { return "Markt Storage"; } }
        public override string Description { get { return "Markt Storage"; } }
    }
}
