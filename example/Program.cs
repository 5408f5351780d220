using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using Jotunn.Configs;
using Jotunn.Managers;
using UnityEngine;

namespace SupplementalFoods.Example
{
    /// <summary>
    /// Does the host's part: BepInEx loads the plug-in from the config folder given as the first
    /// argument, the game sets up the language given as the second (English if none) and then has
    /// its prefabs ready. It then prints what the game holds.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// BepInEx's part: loads the plug-in with the config folder given, which calls its Awake.
        /// </summary>
        public static void LoadPlugin(string configPath)
        {
            Paths.ConfigPath = configPath;
            Type pluginType = Assembly.Load("SupplementalFoods").GetTypes().First(t => t.GetCustomAttribute<BepInPlugin>() != null);
            new GameObject("BepInEx_Manager").AddComponent(pluginType);
        }

        public static void Main(string[] args)
        {
            LoadPlugin(args[0]);
            string language = args.Length > 1 ? args[1] : "English";

            new Localization().SetupLanguage(language);
            PrefabManager.InvokeOnVanillaPrefabsAvailable();

            var localization = LocalizationManager.Instance.GetLocalization();
            foreach (var item in ItemManager.Instance.Items)
            {
                var shared = item.ItemDrop.m_itemData.m_shared;
                var config = item.ItemConfig;
                string recipe = config.CraftingStation == null ? "no recipe"
                    : config.CraftingStation + " " + config.MinStationLevel + ": "
                    + string.Join(config.RequireOnlyOneIngredient ? " or " : ", ", config.Requirements.Select(r => r.Item + " x" + r.Amount));
                string icon = shared.m_icons?.Length > 0 ? shared.m_icons[0].rect.width + "x" + shared.m_icons[0].rect.height : "none";
                Console.WriteLine($"item {item.ItemPrefab.name} | {localization.TryTranslate(language, shared.m_name)} | {localization.TryTranslate(language, shared.m_description)}"
                    + $" | {recipe} | health {shared.m_food}, stamina {shared.m_foodStamina}, eitr {shared.m_foodEitr}, burn {shared.m_foodBurnTime}, regen {shared.m_foodRegen}"
                    + $" | weight {shared.m_weight} | stack {shared.m_maxStackSize} | icon {icon}");
            }
            foreach (var conversion in ItemManager.Instance.ItemConversions)
            {
                Console.WriteLine(conversion.Config switch
                {
                    CookingConversionConfig cook => $"conversion {cook.Station}: {cook.FromItem} -> {cook.ToItem} in {cook.CookTime} s",
                    FermenterConversionConfig ferment => $"conversion fermenter: {ferment.FromItem} -> {ferment.ToItem} x{ferment.ProducedItems}",
                    _ => "conversion " + conversion.Config
                });
            }
            foreach (var recipe in ItemManager.Instance.Recipes)
            {
                Console.WriteLine($"recipe {recipe.Name}: {recipe.Item} x{recipe.Amount} | {recipe.CraftingStation} {recipe.MinStationLevel}: "
                    + string.Join(", ", recipe.Requirements.Select(r => r.Item + " x" + r.Amount)));
            }
        }
    }
}
