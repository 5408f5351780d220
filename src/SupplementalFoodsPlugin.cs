/*
 * Registers extra food items and cooking or fermenter conversions in the game through Jotunn, as a
 * BepInEx plugin. On start-up it applies Harmony patches, binds admin-only config entries and
 * picks one of two paths: read the food and conversion definitions from JSON files in the config
 * folder, or build them from the FoodValues lists and write those JSON files. Every loader is
 * attached to PrefabManager.OnVanillaPrefabsAvailable and detaches itself after it runs, so each
 * is called only once. Each food goes through CreateNewFoodItem, which clones a base prefab,
 * scales its stats by the difficulty factor and picks an icon from an embedded resource or the
 * base item.
 */
using BepInEx;
using BepInEx.Logging;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Extensions;
using Jotunn.Managers;
using Jotunn.Utils;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using static Heightmap;
using Newtonsoft.Json;
using System.Linq;
using UnityEngine;
using static SupplementalFoods.FoodValues;
using HarmonyLib;
using BepInEx.Configuration;

namespace SupplementalFoods
{
    /// <summary>
    /// Plugin entry point. The network attribute requires every client and the server to run the
    /// mod with matching major and minor versions. Jotunn is a hard dependency and must load first.
    /// </summary>
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid, BepInDependency.DependencyFlags.HardDependency)]
    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Minor)]
    internal class SupplementalFoodsPlugin : BaseUnityPlugin
    {
        public const string PluginGUID = "com.daldalix.supplementalfoods";
        public const string PluginName = "SupplementalFoods";
        public const string PluginVersion = "0.6.9.0";

        /// <summary>
        /// Keeps the Harmony instance from Awake, which patches every Harmony patch class in this
        /// assembly.
        /// </summary>
        private Harmony _harmony;

        internal static ManualLogSource Log;
        public static bool isModded = true;
        /// <summary>
        /// Static guards for the three file loaders. They are set after a loader runs, even when
        /// its file is missing, so the loader returns early if it is called again.
        /// </summary>
        public static bool hasLoadedExternalRecipes = false;
        public static bool hasLoadedRecipes = false;
        public static bool hasLoadedConversions = false;
        /// <summary>
        /// File names in the BepInEx config folder, built from the GUID, e.g.
        /// "com.daldalix.supplementalfoods.fooddefinitions.json". The first file's existence
        /// decides which start-up path Awake takes.
        /// </summary>
        public const string FoodDefinitions = PluginGUID + ".fooddefinitions.json";
        public const string ConversionDefinitions = PluginGUID + ".conversiondefinitions.json";
        //Config Options
        public ConfigEntry<bool> BlackForestEnable;
        public ConfigEntry<bool> MountainRecipesEnable;
        public ConfigEntry<bool> ExtendTimeFoodEnable;
        /// <summary>
        /// When true, Awake ignores the JSON files, builds from the built-in lists and rewrites
        /// both files.
        /// </summary>
        public ConfigEntry<bool> ForceSaveRecipeDefaults;
        public ConfigEntry<bool> SwampRecipesEnable;
        public ConfigEntry<bool> PlainsRecipesEnable;
        public ConfigEntry<bool> MistlandsRecipesEnable;
        public ConfigEntry<bool> AshlandsRecipesEnable;
        public ConfigEntry<bool> NorthlandsRecipesEnable;
        public ConfigEntry<bool> BakedFoodsEnable;
        public ConfigEntry<bool> BurgerFoodsEnable;
        public ConfigEntry<bool> EggsFoodsEnable;
        /// <summary>
        /// Multiplier for food health, stamina, eitr and duration. Bind does not limit it; Awake
        /// resets values outside 0.1 to 10.
        /// </summary>
        public ConfigEntry<float> FoodDifficultyFactor;

        /// <summary>
        /// Binds every option under the "Foods" section. The key string, not the field name, is
        /// what is saved in the config file, so changing a key makes BepInEx treat it as a new
        /// entry with its default value. Must run before Awake reads any .Value.
        /// </summary>
        public void CreateConfigurationValues()
        {
            BlackForestEnable =
                Config.Bind("Foods",
                    "BlackForestEnable",
                    true,
                    new ConfigDescription("Enables Black Forest level recipes.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            // The stored key is "AddMountainRecipeEnable", which differs from the field name.
            MountainRecipesEnable =
                Config.Bind("Foods",
                    "AddMountainRecipeEnable",
                    true,
                    new ConfigDescription("Enables Mountain level recipes.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            ExtendTimeFoodEnable =
                Config.Bind("Foods",
                    "ExtendedTimeFoodsEnable",
                    true,
                    new ConfigDescription("Enables Ravioli recipes. Ravioli are long duration balanced foods.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            // This flag controls the Swamp category, but its stored key is "MistlandsPastaEnable"
            // and its description mentions Mistlands. Renaming either would reset users' saved
            // choices.
            SwampRecipesEnable =
                Config.Bind("Foods",
                    "MistlandsPastaEnable",
                    true,
                    new ConfigDescription("Enables Mistlands level recipes.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            PlainsRecipesEnable =
                Config.Bind("Foods",
                    "PlainsRecipesEnable",
                    true,
                    new ConfigDescription("Enables Plains level food recipes.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            MistlandsRecipesEnable =
                Config.Bind("Foods",
                    "MistlandsRecipesEnable",
                    true,
                    new ConfigDescription("Enables Mistlands level recipies.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            AshlandsRecipesEnable =
                Config.Bind("Foods",
                    "AshlandsRecipesEnable",
                    true,
                    new ConfigDescription("Enables Ashlands level recipies.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            NorthlandsRecipesEnable =
                Config.Bind("Foods",
                    "NorthlandsRecipesEnable",
                    true,
                    new ConfigDescription("Enables Northlands level recipies.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));


            BurgerFoodsEnable =
                Config.Bind("Foods",
                    "BurgerRecipesEnable",
                    true,
                    new ConfigDescription("Enables burger recipes.  Burgers are short duration high stat foods.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            BakedFoodsEnable =
                Config.Bind("Foods",
                    "BakedRecipesEnable",
                    true,
                    new ConfigDescription("Enables baked food recipes.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            EggsFoodsEnable =
                Config.Bind("Foods",
                    "EggsRecipesEnable",
                    true,
                    new ConfigDescription("Enables high stamin egg food recipes.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            // Default 1.0 leaves the base stats as they are; e.g. 0.5 halves them and 2.0 doubles
            // them before rounding in CreateNewFoodItem.
            FoodDifficultyFactor =
                Config.Bind("Foods",
                    "FoodDifficulty",
                    1.0f,
                    new ConfigDescription("Set food scaling [0.1 to 10.0]. Lower is harder.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));

            // Defaults to false, so existing JSON files are used unless this is switched on.
            ForceSaveRecipeDefaults =
                Config.Bind("Foods",
                    "ForceSaveRecipeDefaults",
                    false,
                    new ConfigDescription("Regenerate the default recipes and conversions text files.  Use if you screw up the json files and need to get the originals back. WARNING: This will overwrite any changes you made.",
                        null,
                        new ConfigurationManagerAttributes { IsAdminOnly = true }));
        }

        /// <summary>
        /// Runs once when BepInEx loads the plugin, before vanilla prefabs exist. So item work is
        /// only queued here as handlers on OnVanillaPrefabsAvailable, and they are invoked in the
        /// order they were added.
        /// </summary>
        private void Awake()
        {
            // Patches first, so patched game methods are already hooked before any handler fires.
            _harmony = Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DALDALIX.SupplementalFoods");
            Log = base.Logger;
            CreateConfigurationValues();
            //Check for wacky settings
            if (FoodDifficultyFactor.Value < 0.1 || FoodDifficultyFactor.Value > 10)
            {
                // Assigning Value replaces the stored setting, so e.g. 0.05 or 12 becomes 1.0 in
                // the config. 0.1 and 10 themselves are kept.
                FoodDifficultyFactor.Value = 1.0f;
            }

            //Modify the recipe lists from the file only if the file exists
            if (File.Exists((Path.Combine(BepInEx.Paths.ConfigPath, FoodDefinitions))) && !ForceSaveRecipeDefaults.Value)
            {
                // File path: only the definitions file's existence is checked here. A missing
                // conversions file just means AddConversionsFromFile adds nothing.
                PrefabManager.OnVanillaPrefabsAvailable += AddAllRecipesFromFile;
                PrefabManager.OnVanillaPrefabsAvailable += AddConversionsFromFile;

            }
            else //or add base and generate the file
            {
                // Built-in path: base foods are always added, and each category list only when its
                // flag is on. Built-in conversions come only from AddBakedRecipes, so they need
                // BakedRecipesEnable.
                PrefabManager.OnVanillaPrefabsAvailable += AddBaseRecipes;
                if (BlackForestEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddBlackForestRecipes;
                }
                if (SwampRecipesEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddSwampRecipes;
                }
                if (MountainRecipesEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddMountainRecipes;
                }
                if (PlainsRecipesEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddPlainsRecipes;
                }
                if (MistlandsRecipesEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddMistlandsRecipes;
                }
                if (AshlandsRecipesEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddAshlandsRecipes;
                }
                if (NorthlandsRecipesEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddNorthlandsRecipes;
                }

                if (ExtendTimeFoodEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddLongTermRecipes;
                }
                if (BakedFoodsEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddBakedRecipes;
                }
                if (BurgerFoodsEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddBurgerRecipes;
                }
                if (EggsFoodsEnable.Value)
                {
                    PrefabManager.OnVanillaPrefabsAvailable += AddEggsRecipes;
                }
                // Writes both JSON files with the built-in lists when there is no definitions file
                // yet, or when ForceSaveRecipeDefaults is true. Nothing here clears that flag, so
                // while it stays true every start overwrites both files, discarding edits.
                PrefabManager.OnVanillaPrefabsAvailable += SaveAllRecipes;
                PrefabManager.OnVanillaPrefabsAvailable += SaveConversions;
            }
            // Added on both paths, after all other handlers, so the optional external recipe file
            // loads last.
            PrefabManager.OnVanillaPrefabsAvailable += AddExternalRecipes;
        }

        /// <summary>
        /// Writes the built-in conversion list as indented JSON, overwriting any existing file. It
        /// runs only on the built-in path. AddConversionsFromFile reads this file back on later
        /// starts.
        /// </summary>
        public void SaveConversions()
        {
            var filePath = Path.Combine(BepInEx.Paths.ConfigPath, ConversionDefinitions);
            var json = JsonConvert.SerializeObject(FoodValues.BakedFoodsConversionList, Formatting.Indented);
            File.WriteAllText(filePath, json);

            // Removing a handler while the event is being raised does not affect the current
            // raise, because delegates are immutable. It only stops later raises from calling it
            // again.
            PrefabManager.OnVanillaPrefabsAvailable -= SaveConversions;
        }

        /// <summary>
        /// Writes every food list as one indented JSON array, whatever the category flags are, so
        /// disabled categories are still in the file. AddAllRecipesFromFile later filters by each
        /// entry's category against the current flags.
        /// </summary>
        public void SaveAllRecipes()
        {
            var filePath = Path.Combine(BepInEx.Paths.ConfigPath, FoodDefinitions);
            var json = JsonConvert.SerializeObject(FoodValues.AshlandsFoodsList.Concat(FoodValues.BakedFoodsList).Concat(FoodValues.BaseFoodsList)
                .Concat(FoodValues.BlackForestFoodsList).Concat(FoodValues.BurgerFoodsList).Concat(FoodValues.LongTermFoodsList)
                .Concat(FoodValues.EggsFoodsList).Concat(FoodValues.MistlandsFoodsList).Concat(FoodValues.MountainsFoodsList).Concat(FoodValues.PlainsFoodsList)
                .Concat(FoodValues.SwampFoodsList).Concat(FoodValues.NorthlandsFoodsList).ToList(), Formatting.Indented);
            File.WriteAllText(filePath, json);

            PrefabManager.OnVanillaPrefabsAvailable -= SaveAllRecipes;
        }

        /// <summary>
        /// Reads the conversions JSON and registers each entry through CreateNewConversion, which
        /// maps station names. If the file is absent, nothing is added but the flag is still set.
        /// </summary>
        public void AddConversionsFromFile()
        {
            if (hasLoadedConversions) return;

            var filePath = Path.Combine(BepInEx.Paths.ConfigPath, ConversionDefinitions);
            if (File.Exists(filePath))
            {
                var json = File.ReadAllText(filePath);
                
                // Each element must deserialize into Jotunn's CookingConversionConfig. Fermenter
                // entries also use that type, with the station name "piece_fermentor" as the
                // marker.
                List<CookingConversionConfig> cookList = JsonConvert.DeserializeObject<List<CookingConversionConfig>>(json);
                foreach (CookingConversionConfig cookItem in cookList)
                {
                    CreateNewConversion(cookItem);
                }
                
            }
            hasLoadedConversions = true;
            PrefabManager.OnVanillaPrefabsAvailable -= AddConversionsFromFile;
        }

        /// <summary>
        /// Loads all foods from the definitions JSON, then registers them category by category.
        /// Base comes first, followed by each category whose flag is on, so the order of items
        /// follows this order of categories, not the file order.
        /// </summary>
        public void AddAllRecipesFromFile()
        {
            //should only do this once due to the new warnings in jotunn
            if (hasLoadedRecipes) return;

            var filePath = Path.Combine(BepInEx.Paths.ConfigPath, FoodDefinitions);

            if (File.Exists(filePath))
            {
                var json = File.ReadAllText(filePath);
                // The whole file is parsed once and the same list is scanned for each category.
                List<SupplementalFood> allfoodList = JsonConvert.DeserializeObject<List<SupplementalFood>>(json);
                
                //base recipes from the json these also are not configurable individually due to requiring basic recipes to work
                AddListRecipes(allfoodList, FoodCategory.Base);

                //we dont have any conversions to add from here
                //recipes from the list but are configurable
                if (BlackForestEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.BlackForest);
                }
                if (SwampRecipesEnable.Value) {
                    AddListRecipes(allfoodList, FoodCategory.Swamp);
                }
                if (MountainRecipesEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Mountains);
                }
                if (PlainsRecipesEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Plains);
                }
                if (MistlandsRecipesEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Mistlands);
                }
                if (AshlandsRecipesEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Ashlands);
                }
                if (NorthlandsRecipesEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Northlands);
                }
                if (ExtendTimeFoodEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.LongTerm);
                }
                if (BakedFoodsEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Baked);
                }
                if (BurgerFoodsEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Burger);
                }
                if (EggsFoodsEnable.Value)
                {
                    AddListRecipes(allfoodList, FoodCategory.Eggs);
                }
            }
            // Set even if the file vanished after Awake checked it, so a later call does nothing.
            hasLoadedRecipes = true;
            PrefabManager.OnVanillaPrefabsAvailable -= AddAllRecipesFromFile;
        }

        //should put this in the file load with the category as a second element.  Worried about changing the json file fomrat their as well. 
        public void AddListRecipes(List<SupplementalFood> FoodList, FoodCategory fc)
        {
            // Linear scan that keeps the list order within a category. Entries whose category
            // matches none of the calls in AddAllRecipesFromFile are never registered.
            foreach (SupplementalFood SFC in FoodList)
            {
                if (SFC.ThisFoodCategory == fc)
                {
                    CreateNewFoodItem(SFC);
                }
            }
        }
        /// <summary>
        /// Hands an optional recipe file straight to Jotunn's JSON recipe loader. The file name is
        /// fixed and differs from the GUID-based names above. No file means no extra recipes.
        /// </summary>
        public void AddExternalRecipes()
        {
            if (hasLoadedExternalRecipes) return;
            var filePath = Path.Combine(BepInEx.Paths.ConfigPath, "daldalix.supplementalfoods.recipes.json");
            if (File.Exists(filePath))
            {
                ItemManager.Instance.AddRecipesFromJson(filePath);
            }
            hasLoadedExternalRecipes = true;
            PrefabManager.OnVanillaPrefabsAvailable -= AddExternalRecipes;
        }
        /// <summary>
        /// Built-in path only. Base foods are not tied to any config flag.
        /// </summary>
        public void AddBaseRecipes()
        {
            //this should probably be removed and folded in with the black forest foods but something is off with units vs stacks in the burger recipes
            foreach (SupplementalFood SFC in FoodValues.BaseFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddBaseRecipes;
        }
        public void AddBlackForestRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.BlackForestFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddBlackForestRecipes;
        }

        public void AddSwampRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.SwampFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddSwampRecipes;
        }
        /// <summary>
        /// Registers the baked foods and also every built-in conversion. So on the built-in path,
        /// disabling baked recipes also drops all conversions.
        /// </summary>
        public void AddBakedRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.BakedFoodsList)
            {
                CreateNewFoodItem(SFC);
            }

            foreach (CookingConversionConfig cookItem in FoodValues.BakedFoodsConversionList)
            {
                
                //fix for fermentor
                if(cookItem.Station == "piece_fermentor"){
                    // For fermenter entries, CookTime holds the number of produced items,
                    // truncated by the int cast, e.g. 3.0 gives 3 and 2.9 gives 2. The station
                    // value itself is not passed on.
                    FermenterConversionConfig fermenterConv = new FermenterConversionConfig();
                    fermenterConv.ToItem = cookItem.ToItem;
                    fermenterConv.FromItem = cookItem.FromItem;
                    fermenterConv.ProducedItems = (int)cookItem.CookTime;
                    ItemManager.Instance.AddItemConversion(new CustomItemConversion(fermenterConv));
                }
                else
                {
                    // Non-fermenter entries are passed to Jotunn unchanged, with their station
                    // string as written in the list; this path does not call
                    // ValheimStationToJotunnStation.
                    CustomItemConversion ci = new CustomItemConversion(cookItem);
                    ItemManager.Instance.AddItemConversion(ci);
                }
                


            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddBakedRecipes;
        }
        public void AddPlainsRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.PlainsFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddPlainsRecipes;
        }

        public void AddLongTermRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.LongTermFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddLongTermRecipes;
        }

        public void AddMountainRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.MountainsFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddMountainRecipes;
        }

        public void AddMistlandsRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.MistlandsFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddMistlandsRecipes;
        }

        public void AddAshlandsRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.AshlandsFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddAshlandsRecipes;
        }

        public void AddNorthlandsRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.NorthlandsFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddNorthlandsRecipes;
        }

        public void AddEggsRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.EggsFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddEggsRecipes;
        }

        public void AddBurgerRecipes()
        {
            foreach (SupplementalFood SFC in FoodValues.BurgerFoodsList)
            {
                CreateNewFoodItem(SFC);
            }
            PrefabManager.OnVanillaPrefabsAvailable -= AddBurgerRecipes;
        }

        /// <summary>
        /// Builds a new config from a deserialized entry and queues it with ItemManager. The
        /// fermenter marker switches to FermenterConversionConfig; every other station becomes a
        /// cooking conversion.
        /// </summary>
        public void CreateNewConversion(Jotunn.Configs.CookingConversionConfig cookItem)
        {
            if(cookItem.Station == "piece_fermentor")
            {

                Logger.LogInfo(" Creating Fermenter Conversion " + cookItem.FromItem + " to " + cookItem.ToItem);
                FermenterConversionConfig fermenterConv = new FermenterConversionConfig();
                fermenterConv.FromItem = cookItem.FromItem;
                fermenterConv.ToItem = cookItem.ToItem;
                // Same reuse of CookTime as in AddBakedRecipes: e.g. 6 means six items per input,
                // not a time.
                fermenterConv.ProducedItems = (int)cookItem.CookTime;
                ItemManager.Instance.AddItemConversion(new CustomItemConversion(fermenterConv));
            }
            else
            {
                Logger.LogInfo(" Creating Cooking Conversion " + cookItem.FromItem + " to " + cookItem.ToItem);
                CookingConversionConfig cookConv = new CookingConversionConfig();
                cookConv.ToItem = cookItem.ToItem;
                cookConv.FromItem = cookItem.FromItem;
                // Translates the game's station prefab name to Jotunn's station constant.
                cookConv.Station = ValheimStationToJotunnStation(cookItem.Station);
                cookConv.CookTime = cookItem.CookTime;
                ItemManager.Instance.AddItemConversion(new CustomItemConversion(cookConv));
            }
        }

        /// <summary>
        /// Maps the three known cooking station prefab names to Jotunn constants, e.g. "piece_oven"
        /// gives CookingStations.StoneOven. Any other name, including null, falls back to the basic
        /// CookingStation.
        /// </summary>
        public string ValheimStationToJotunnStation(string inStation)
        {
            if (inStation == "piece_oven")
            {
                return CookingStations.StoneOven;
            }
            if (inStation == "piece_cookingstation_iron")
            {
                return CookingStations.IronCookingStation;
            }
            if (inStation == "piece_cookingstation")
            {
                return CookingStations.CookingStation;
            }
            return CookingStations.CookingStation;
        }
        /// <summary>
        /// Turns one SupplementalFood into a Jotunn CustomItem: sets name, description, recipe and
        /// icon, clones the base prefab, overrides weight, stack size and food stats, then
        /// registers it.
        /// </summary>
        public void CreateNewFoodItem(SupplementalFood SF)
        {
            var cookingConfig = new ItemConfig();
            cookingConfig.Name = SF.FoodName;
            cookingConfig.Description = SF.FoodDesc;
            // "NoRecipe" marks an item with no crafting recipe. The station, level and ingredients
            // are skipped, so the item is never added with requirements.
            if (SF.FoodStation != "NoRecipe")
            {
                cookingConfig.CraftingStation = SF.FoodStation;
                cookingConfig.MinStationLevel = SF.FoodStationLevel;
                foreach (KeyValuePair<string,int> IG in SF.FoodIngredient)
                {
                    // Each ingredient pair is item name and amount. The per-level amount is 0 and
                    // recover is true, so the ingredients come back when the item is
                    // deconstructed.
                    cookingConfig.AddRequirement(new RequirementConfig(IG.Key, IG.Value, 0, true));
                }
            }
            cookingConfig.RequireOnlyOneIngredient = SF.RequireOnlyOneIngredient;
            // Falls back to the icon of DefaultFoodItem when the named embedded sprite is missing,
            // and may end up null.
            cookingConfig.Icons = GetSprite(SF.IconName, SF.DefaultFoodItem);
            
            // The new item is a clone of DefaultFoodItem, so any property not set below keeps the
            // base item's value.
            var foodCustomItem = new CustomItem(SF.FoodInternalID, SF.DefaultFoodItem, cookingConfig);
            foodCustomItem.ItemDrop.m_itemData.m_shared.m_weight = SF.FoodWeight;
            foodCustomItem.ItemDrop.m_itemData.m_shared.m_maxStackSize = SF.FoodMaxStackSize;
            // A FoodValue of 0 keeps all food stats from the cloned base item, including its
            // stamina, eitr, duration and regen, even if the definition has non-zero values for
            // them.
            if(SF.FoodValue != 0)
            {
                // Each stat is multiplied by the factor, then rounded to a whole number with
                // Math.Round's default round-half-to-even. E.g. health 25 at factor 0.5 gives
                // 12.5, which rounds to 12, and burn time 1800 at 1.5 gives 2700.
                foodCustomItem.ItemDrop.m_itemData.m_shared.m_food = (float)System.Math.Round(SF.FoodValue * FoodDifficultyFactor.Value);
                foodCustomItem.ItemDrop.m_itemData.m_shared.m_foodStamina = (float)System.Math.Round(SF.FoodStamina * FoodDifficultyFactor.Value);
                foodCustomItem.ItemDrop.m_itemData.m_shared.m_foodEitr = (float)System.Math.Round(SF.FoodEitr * FoodDifficultyFactor.Value);
                foodCustomItem.ItemDrop.m_itemData.m_shared.m_foodBurnTime = (float)System.Math.Round(SF.FoodBurnTime * FoodDifficultyFactor.Value);
                // Regen is copied as is and never scaled by the difficulty factor.
                foodCustomItem.ItemDrop.m_itemData.m_shared.m_foodRegen = SF.FoodRegen;
            }            
            // Jotunn's AddItem returns false when it rejects the item, e.g. for a duplicate or
            // invalid entry. Here that is only logged and processing continues.
            if (ItemManager.Instance.AddItem(foodCustomItem))
            {
                Logger.LogInfo(" Added " + SF.FoodInternalID + " Item");
            }
            else
            {
                Logger.LogInfo(" failed to add " + SF.FoodInternalID + " Item to the database");
            }
        }

        /// <summary>
        /// Convenience overload that uses "Mushroom" as the fallback item name.
        /// </summary>
        public static Sprite[] GetSprite(string spritename)
        {
            return GetSprite(spritename,"Mushroom");
        }
        /// <summary>
        /// Returns a one-element icon array for ItemConfig.Icons. It tries the embedded resource
        /// first, then the icon of the item ItemManager finds under defaultprefab, and returns null
        /// when neither is found.
        /// </summary>
        public static Sprite[] GetSprite(string spritename, string defaultprefab)
        {
            

            Sprite sprite = LoadSprite(spritename);
            if (sprite == null)
            { 
                Log.LogMessage($" Sprite resource {spritename} not found, trying default");
                // If ItemManager has no item under this name, GetItem yields null and the null
                // branch below is taken.
                CustomItem defaultPrefab = ItemManager.Instance.GetItem(defaultprefab);

                if(defaultPrefab == null)
                {
                    Log.LogMessage(" " + defaultprefab + " is not a found prefab, returning null");
                    return null;
                }

                // Takes the current icon of the found item's data, so the new food looks like its
                // fallback item.
                return new[] { defaultPrefab.ItemDrop.m_itemData.GetIcon() };
            }

            return new[] { sprite };
        }

        /// <summary>
        /// Loads the "supplementalfoodsbundle" asset bundle from embedded resources and returns the
        /// burger prefab from it. Each call loads the bundle again.
        /// </summary>
        public static GameObject GetPrefab()
        {
            AssetBundle assetBundle = AssetUtils.LoadAssetBundleFromResources("supplementalfoodsbundle");
            GameObject prefab = assetBundle.LoadAsset<GameObject>("CookedBurgerRound.prefab");
            return prefab;
        }

        /// <summary>
        /// Builds a Sprite from an embedded PNG or JPG. The resource name is "SupplementalFoods."
        /// plus the given name, e.g. "burger.png" gives "SupplementalFoods.burger.png". Returns
        /// null when no resource has that name.
        /// </summary>
        public static Sprite LoadSprite(string name)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // The name must match the embedded resource name exactly, including its extension.
            Stream resFilestream = assembly.GetManifestResourceStream("SupplementalFoods." + name);
            //log and return null
            if(resFilestream == null)
            {
                Log.LogMessage(" " + name + " sprite is not found, returning null");
                return null;
            }

            // Reads the whole resource into memory so Texture2D.LoadImage can decode it.
            byte[] ba = new byte[resFilestream.Length];
            resFilestream.Read(ba, 0, (int)resFilestream.Length);

            // The 2x2 size is only a placeholder, since LoadImage resizes the texture to the
            // image's real size.
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(ba);
            tex.Apply();

            // Uses the full texture, with the pivot at the bottom-left corner (0,0) and 50 pixels
            // per world unit.
            return Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0, 0), 50f);
        }

    }
}
