// A plain stand-in for the game server's modding API (the Eco.* namespaces), not the game: it holds
// only what the mod, the example and the tests use, so that the mod's classes can be built and run
// here the way the server would load and call them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Eco.Shared.Localization
{
    public readonly struct LocString
    {
        private readonly string text;

        public LocString(string text) => this.text = text;

        public override string ToString() => this.text;
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
    }
}

namespace Eco.Shared.Serialization
{
    public class SerializedAttribute : Attribute { }
}

namespace Eco.Gameplay.Objects
{
    using Eco.Shared.Localization;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType) => this.ComponentType = componentType;

        public Type ComponentType { get; }
    }

    public abstract class WorldObject
    {
        private readonly List<object> components = new List<object>();

        public abstract LocString DisplayName { get; }

        public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

        protected virtual void Initialize() { }

        /// <summary>The server's placing step: make the object, attach its required components, then initialize it.</summary>
        public static T Place<T>() where T : WorldObject, new()
        {
            var worldObject = new T();
            foreach (var required in typeof(T).GetCustomAttributes<RequireComponentAttribute>(true))
                worldObject.components.Add(Activator.CreateInstance(required.ComponentType));
            worldObject.Initialize();
            return worldObject;
        }
    }
}

namespace Eco.Gameplay.Components
{
    using Eco.Gameplay.Items;

    public class AttachmentComponent { }

    public class LinkComponent { }

    public class SolidGroundComponent { }

    public class MinimapComponent
    {
        public string Category { get; private set; }

        public void Initialize(string category) => this.Category = category;
    }

    public class PublicStorageComponent
    {
        public int SlotCount { get; private set; }

        public void Initialize(int slotCount) => this.SlotCount = slotCount;
    }

    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> RecipesByTable = new Dictionary<Type, List<Recipe>>();

        public static void AddRecipe(Type table, Recipe recipe)
        {
            if (!RecipesByTable.TryGetValue(table, out var recipes))
                RecipesByTable[table] = recipes = new List<Recipe>();
            recipes.Add(recipe);
        }

        public static IReadOnlyList<Recipe> RecipesOf(Type table) =>
            RecipesByTable.TryGetValue(table, out var recipes) ? recipes : new List<Recipe>();
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent { }
}

namespace Eco.Gameplay.DynamicValues
{
    public class ConstantValue
    {
        public ConstantValue(float value) => this.Value = value;

        public float Value { get; }
    }
}

namespace Eco.Gameplay.Items
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;

    public abstract class Item
    {
        public abstract LocString DisplayName { get; }

        public abstract LocString DisplayDescription { get; }
    }

    public abstract class WorldObjectItem<T> : Item where T : WorldObject, new()
    {
        /// <summary>What the server does when a player places this item.</summary>
        public T Place() => WorldObject.Place<T>();
    }

    public class CraftingElement
    {
        public CraftingElement(Type item, int quantity)
        {
            this.Item = item;
            this.Quantity = quantity;
        }

        public Type Item { get; }

        public int Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement() : this(1) { }

        public CraftingElement(int quantity) : base(typeof(T), quantity) { }
    }

    public abstract class Recipe
    {
        public CraftingElement[] Products { get; set; }

        public CraftingElement[] Ingredients { get; set; }

        public ConstantValue CraftMinutes { get; set; }

        public LocString DisplayName { get; private set; }

        public void Initialize(LocString displayName, Type recipeType) => this.DisplayName = displayName;
    }
}

namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;

    public class BoardItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Board");

        public override LocString DisplayDescription => Localizer.DoStr("Board");
    }

    public class WorkbenchObject : WorldObject
    {
        public override LocString DisplayName => Localizer.DoStr("Workbench");
    }
}
