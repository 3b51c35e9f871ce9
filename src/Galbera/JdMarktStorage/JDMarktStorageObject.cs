/*
 * Defines the placed world object for the Markt Storage: a public storage container with five
 * stack slots, labelled Storage on the minimap.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.Galbera.JdMarktStorage
{
    /// <summary>
    /// Initialize below fetches the minimap and public storage components, so those two must stay
    /// among these required components.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))] 	
    [RequireComponent(typeof(SolidGroundComponent))]

	public class JDMarktStorageObject : WorldObject
    {
		// ÄNDERT DEN ANZEIGENAMEN IM SPIEL
        public override LocString DisplayName => Localizer.DoStr("Markt Storage");

		protected override void Initialize()
		{
			// Initalisiere das Objekt mit dem Namen Storage
			this.GetComponent<MinimapComponent>().Initialize("Storage");
			// Initalisiere das Objekt mit 5 Stackplätzen
			var storage = this.GetComponent<PublicStorageComponent>();
			storage.Initialize(5);
		}
	}
}
