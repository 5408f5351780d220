// Stand-in for Jotunn, the library that the plug-in registers its items, conversions, recipes and
// translations with. It keeps what is registered in lists that the example reads; only the members
// that the plug-in and the example call are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Jotunn.Configs;
using Jotunn.Entities;
using Newtonsoft.Json;
using UnityEngine;

namespace Jotunn
{
    public class Main
    {
        public const string ModGuid = "com.jotunn.jotunn";
    }
}

namespace Jotunn.Extensions
{
    /// <summary>
    /// Jotunn's extension methods live in this namespace. The plug-in imports it and calls none.
    /// </summary>
    public static class ObjectExtensions
    {
    }
}

namespace Jotunn.Utils
{
    public enum CompatibilityLevel
    {
        EveryoneMustHaveMod
    }

    public enum VersionStrictness
    {
        Minor
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class NetworkCompatibilityAttribute : Attribute
    {
        public NetworkCompatibilityAttribute(CompatibilityLevel enforceModOnClients, VersionStrictness enforceSameVersion)
        {
        }
    }

    public static class AssetUtils
    {
        /// <summary>
        /// Finds the bundle among the calling assembly's embedded resources, or returns null. The
        /// stand-in engine cannot read what a bundle holds.
        /// </summary>
        public static AssetBundle LoadAssetBundleFromResources(string bundleName)
        {
            bool found = Assembly.GetCallingAssembly().GetManifestResourceNames().Any(n => n.EndsWith(bundleName));
            return found ? new AssetBundle() : null;
        }
    }
}

namespace Jotunn.Configs
{
    public class ConfigurationManagerAttributes
    {
        public bool IsAdminOnly { get; set; }
    }

    /// <summary>
    /// The game's prefab names of the cooking stations.
    /// </summary>
    public static class CookingStations
    {
        public const string CookingStation = "piece_cookingstation";
        public const string IronCookingStation = "piece_cookingstation_iron";
        public const string StoneOven = "piece_oven";
    }

    public class RequirementConfig
    {
        public RequirementConfig(string item, int amount, int amountPerLevel, bool recover)
        {
            Item = item;
            Amount = amount;
        }

        public string Item { get; set; }
        public int Amount { get; set; }
    }

    public class ItemConfig
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string CraftingStation { get; set; }
        public int MinStationLevel { get; set; }
        public bool RequireOnlyOneIngredient { get; set; }
        public Sprite[] Icons { get; set; }
        public List<RequirementConfig> Requirements { get; } = new List<RequirementConfig>();

        public void AddRequirement(RequirementConfig requirement)
        {
            Requirements.Add(requirement);
        }
    }

    /// <summary>
    /// One recipe of Jotunn's JSON recipe format.
    /// </summary>
    public class RecipeConfig
    {
        public string Name { get; set; }
        public string Item { get; set; }
        public int Amount { get; set; } = 1;
        public string CraftingStation { get; set; }
        public int MinStationLevel { get; set; }
        public List<RequirementConfig> Requirements { get; set; } = new List<RequirementConfig>();
    }

    public class CookingConversionConfig
    {
        public string FromItem { get; set; }
        public string ToItem { get; set; }
        public string Station { get; set; }
        public float CookTime { get; set; }
    }

    public class FermenterConversionConfig
    {
        public string FromItem { get; set; }
        public string ToItem { get; set; }
        public int ProducedItems { get; set; }
    }
}

namespace Jotunn.Entities
{
    /// <summary>
    /// An item cloned from a base prefab. The stand-in game holds no item data, so the clone is a
    /// blank item of the new name, with the name, description and icons of its ItemConfig.
    /// </summary>
    public class CustomItem
    {
        public CustomItem(string name, string basePrefabName, ItemConfig itemConfig)
        {
            ItemPrefab = new GameObject(name);
            ItemDrop = (ItemDrop)ItemPrefab.AddComponent(typeof(ItemDrop));
            ItemConfig = itemConfig;
            ItemDrop.m_itemData.m_shared.m_name = itemConfig.Name;
            ItemDrop.m_itemData.m_shared.m_description = itemConfig.Description;
            ItemDrop.m_itemData.m_shared.m_icons = itemConfig.Icons;
        }

        public GameObject ItemPrefab { get; }
        public ItemDrop ItemDrop { get; }
        public ItemConfig ItemConfig { get; }
    }

    public class CustomItemConversion
    {
        public CustomItemConversion(CookingConversionConfig config)
        {
            Config = config;
        }

        public CustomItemConversion(FermenterConversionConfig config)
        {
            Config = config;
        }

        public object Config { get; }
    }

    /// <summary>
    /// The strings that a plug-in adds, kept by language.
    /// </summary>
    public class CustomLocalization
    {
        private readonly Dictionary<string, Dictionary<string, string>> translations = new Dictionary<string, Dictionary<string, string>>();

        public void AddTranslation(string language, Dictionary<string, string> strings)
        {
            if (!translations.TryGetValue(language, out var words))
            {
                translations[language] = words = new Dictionary<string, string>();
            }
            foreach (var pair in strings)
            {
                words[pair.Key] = pair.Value;
            }
        }

        /// <summary>
        /// The string kept under the token without its $, in the language, else in English, else
        /// the token itself. A text that does not start with $ is not a token and is shown as it is.
        /// </summary>
        public string TryTranslate(string language, string token)
        {
            foreach (string lang in new[] { language, "English" })
            {
                if (token.StartsWith("$") && translations.TryGetValue(lang, out var words) && words.TryGetValue(token.Substring(1), out string text))
                {
                    return text;
                }
            }
            return token;
        }
    }
}

namespace Jotunn.Managers
{
    public class ItemManager
    {
        public static ItemManager Instance { get; } = new ItemManager();

        public List<CustomItem> Items { get; } = new List<CustomItem>();
        public List<CustomItemConversion> ItemConversions { get; } = new List<CustomItemConversion>();
        public List<RecipeConfig> Recipes { get; } = new List<RecipeConfig>();

        /// <summary>
        /// Refuses an item whose name is already added.
        /// </summary>
        public bool AddItem(CustomItem customItem)
        {
            if (GetItem(customItem.ItemPrefab.name) != null)
            {
                return false;
            }
            Items.Add(customItem);
            return true;
        }

        public bool AddItemConversion(CustomItemConversion itemConversion)
        {
            ItemConversions.Add(itemConversion);
            return true;
        }

        /// <summary>
        /// Reads a JSON list of recipes in Jotunn's recipe format and registers each.
        /// </summary>
        public void AddRecipesFromJson(string absPath)
        {
            Recipes.AddRange(JsonConvert.DeserializeObject<List<RecipeConfig>>(File.ReadAllText(absPath)));
        }

        public CustomItem GetItem(string itemName)
        {
            return Items.FirstOrDefault(i => i.ItemPrefab.name == itemName);
        }
    }

    public class PrefabManager
    {
        /// <summary>
        /// Raised once the game's own prefabs are ready to be cloned.
        /// </summary>
        public static event Action OnVanillaPrefabsAvailable;

        /// <summary>
        /// In the game Jotunn raises the event itself; here the host calls this when its prefabs
        /// are ready.
        /// </summary>
        public static void InvokeOnVanillaPrefabsAvailable()
        {
            OnVanillaPrefabsAvailable?.Invoke();
        }
    }

    public class LocalizationManager
    {
        public static LocalizationManager Instance { get; } = new LocalizationManager();

        private readonly CustomLocalization localization = new CustomLocalization();

        public CustomLocalization GetLocalization()
        {
            return localization;
        }
    }
}
