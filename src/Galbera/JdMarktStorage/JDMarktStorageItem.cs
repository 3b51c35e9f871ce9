/*
 * Inventory item for the Markt Storage, whose generic argument ties it to JDMarktStorageObject;
 * its display name and description both read Markt Storage.
 */
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.Galbera.JdMarktStorage
{
	[Serialized]
	public class JDMarktStorageItem : WorldObjectItem<JDMarktStorageObject>
	{
		public override LocString DisplayName => Localizer.DoStr("Markt Storage");

		public override LocString DisplayDescription => Localizer.DoStr("Markt Storage");
	}


}
