/*
 * Defines the placed Markt Storage object. The RequireComponent attributes attach its components,
 * and Initialize configures three of them so that the object acts as a public storage open to
 * every player and listed on the minimap.
 */
namespace Eco.Mods.TechTree
{
    using Gameplay.Blocks;
    using Gameplay.DynamicValues;
    using Gameplay.Economy;
    using Gameplay.Interactions;
    using Gameplay.Items;
    using Gameplay.Minimap;
    using Gameplay.Modules;
    using Gameplay.Objects;
    using Gameplay.Players;
    using Gameplay.Property;
    using Gameplay.Skills;
    using Gameplay.Systems.Food;
    using Gameplay.Systems.NewTooltip;
    using Gameplay.Systems.TextLinks;
    using Shared.Items;
    using Shared.Localization;
    using Shared.Math;
    using Shared.Serialization;
    using Shared.Utils;
    using Shared.View;
    using Shared.Voxel;
    using Gameplay.Components;
    using Gameplay.Components.Auth;
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class JDMarktStorageObject : WorldObject
    {
        public override string FriendlyName { get { return "Markt Storage"; } }

        protected override void Initialize()
        {
            // Places this object's minimap entry under the Storage category.
            this.GetComponent<MinimapComponent>().Initialize("Storage");
            // AuthModeType.Everyone grants access to all players, not only the owner, which is
            // what makes the storage shared.
            this.GetComponent<PropertyAuthComponent>().Initialize(AuthModeType.Everyone);
            var storageComponent = this.GetComponent<PublicStorageComponent>();
            // Sets up the public storage with the value 5, which fixes its capacity.
            storageComponent.Initialize(5); 
        }

        public override void Destroy()
        {
            // Adds no cleanup of its own and only defers to the base implementation.
            base.Destroy();
        }
    }
}
