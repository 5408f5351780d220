/*
 * Defines static recipe and stat data for custom food items: a mutable SupplementalFood record, a
 * FoodCategory enum that tags each record, one readonly array of records per category, and an
 * array of Jotunn cooking conversions. Records are created inline when FoodValues is first used,
 * through three constructor overloads that differ only in whether they take a category or a
 * one-ingredient flag. Records link to each other by string: ingredient-map keys and the
 * conversions' FromItem and ToItem values repeat FoodInternalID values from other arrays, so one
 * item's output feeds another's recipe across lists. Entries whose station is "NoRecipe" have no
 * ingredient map, and each of them is the ToItem of a conversion.
 */
using System.Collections.Generic;
using BepInEx;
using Jotunn.Configs;
using Newtonsoft.Json;

namespace SupplementalFoods
{
    /// <summary>
    /// Static container whose only state is the readonly arrays below, which the runtime fills
    /// once, in textual order, during type initialization. Because every record and conversion is
    /// built inline, an exception in any one initializer, such as a repeated dictionary key,
    /// surfaces as a TypeInitializationException and leaves every array in the class unusable, not
    /// just the one being built.
    /// </summary>
    internal class FoodValues
    {
        /// <summary>
        /// Numeric values are implicit, starting at 0 in declaration order, so Ashlands is 0 and
        /// Eggs is 11; inserting or reordering members changes the number behind every later
        /// member. Each array below except BaseFoodsList passes the member matching its own name,
        /// and Base is reached only through the field default in SupplementalFood.
        /// </summary>
        public enum FoodCategory
        {
            Ashlands,
            Baked,
            /// <summary>
            /// Default value of SupplementalFood.ThisFoodCategory; the BaseFoodsList entries end up
            /// with it without naming it, because they use the overloads that take no category.
            /// </summary>
            Base,
            BlackForest,
            Burger,
            LongTerm,
            Mistlands,
            Mountains,
            Plains,
            Swamp,
            Northlands,
            /// <summary>
            /// Last member, value 11; appending a new member after it keeps every existing value
            /// unchanged.
            /// </summary>
            Eggs
        }

        /// <summary>
        /// Record for one food item with only public, writable fields, filled by one of three
        /// constructors that differ in which optional setting they accept: none, the one-ingredient
        /// flag, or a category. No constructor checks its input, so null names, a null ingredient
        /// map, zero stats and a zero station level are all stored as given.
        /// </summary>
        public class SupplementalFood
        {
            /// <summary>
            /// The initializer runs before every constructor body, so the two overloads without a
            /// category parameter leave this at Base; only the category overload replaces it.
            /// </summary>
            public FoodValues.FoodCategory ThisFoodCategory = FoodValues.FoodCategory.Base;

            /// <summary>
            /// In every entry below this is a "$item_"-prefixed token ending in "_sfood" rather
            /// than plain display text.
            /// </summary>
            public string FoodName;

            /// <summary>
            /// Description token passed next to FoodName; every entry below gives it the same
            /// "$item_" prefix and a "_desc" ending.
            /// </summary>
            public string FoodDesc;

            /// <summary>
            /// Identifier that other entries reuse as ingredient keys and that
            /// BakedFoodsConversionList reuses as FromItem and ToItem; for example
            /// "SeedFlour_sfood" is a key in both the SeedBun_sfood and RawPasta_sfood maps. Every
            /// ID below ends in "_sfood". These links are plain strings the compiler does not
            /// check, so renaming an ID means changing each matching string by hand.
            /// </summary>
            public string FoodInternalID;

            /// <summary>
            /// Station name; the entries below use "Workbench", "piece_cauldron" or "NoRecipe". The
            /// five "NoRecipe" entries all have level 0, a null ingredient map, and an ID that
            /// appears as a ToItem in BakedFoodsConversionList.
            /// </summary>
            public string FoodStation;

            /// <summary>
            /// 0 only alongside "NoRecipe", otherwise 1 to 6. The region lists step it up:
            /// BlackForest 1, Swamp 2, Mountains 3, Plains 4, Mistlands 5, Ashlands and Northlands
            /// 6, all at piece_cauldron.
            /// </summary>
            public int FoodStationLevel;

            /// <summary>
            /// A bare file name ending in "64x64.png", not a path. It does not have to follow the
            /// internal ID: GlazedDeer_sfood uses "glazedchicken64x64.png" and LoxRavioli_sfood
            /// uses "beefravioli64x64.png".
            /// </summary>
            public string IconName;

            /// <summary>
            /// Name of an item outside this set, since no value below ends in "_sfood"; examples
            /// are "Bread", "CookedMeat" and "BreadDough", and many entries share the same one.
            /// </summary>
            public string DefaultFoodItem;

            /// <summary>
            /// Ranges from 0.05 for Pickle_sfood up to 5 for the four largest burgers.
            /// </summary>
            public float FoodWeight;

            /// <summary>
            /// Values used are 10, 20, 25, 50 and 90; intermediates such as SeedFlour_sfood,
            /// RawPasta_sfood and the burger rounds use 90, while most finished dishes use 10, 20
            /// or 25.
            /// </summary>
            public int FoodMaxStackSize;

            /// <summary>
            /// FoodValue, FoodStamina, FoodEitr, FoodBurnTime and FoodRegen arrive as five
            /// consecutive float parameters in every constructor, so a swapped pair still compiles
            /// and only position decides which field gets which number. Integer literals such as 0
            /// in those positions compile through the implicit int-to-float conversion. The six
            /// entries with all five set to 0 are each used as an ingredient key or a conversion
            /// FromItem.
            /// </summary>
            public float FoodValue;

            /// <summary>
            /// Several lists make variants by swapping this with FoodValue, for example
            /// PastaAlfredo_sfood at 55 value and 15 stamina against PastaPrimavera_sfood at 15 and
            /// 55, or Wolfaletta_sfood 75/25 against SurfnTurf_sfood 25/75. The egg list puts its
            /// largest numbers here: 90, 110 and 150.
            /// </summary>
            public float FoodStamina;

            /// <summary>
            /// Ranges from 0 up to 130, the highest being MooseBurger_sfood; ChickenMarsala_sfood
            /// and CachioElPepe_sfood are the Plains entries that put their largest number here, 75
            /// and 80.
            /// </summary>
            public float FoodEitr;

            /// <summary>
            /// Mostly uniform within a list: 1800 for BlackForest, 2100 for Swamp and Mountains,
            /// 2400 for Plains, Mistlands, Ashlands and Northlands, 3600 for Eggs, 7200 for the
            /// filled LongTerm dishes and 1200 for the cooked Baked dishes. The Burger and Base
            /// lists use 30 or 120, and 0 on items with no stats.
            /// </summary>
            public float FoodBurnTime;

            /// <summary>
            /// Runs from 1 to 10 on items that have stats; in the egg list it climbs 6, 8, 10
            /// alongside station levels 2, 3, 4.
            /// </summary>
            public float FoodRegen;

            /// <summary>
            /// Maps item IDs to required counts, mixing "_sfood" IDs from these lists with outside
            /// item names; it is null on every "NoRecipe" entry. The maps are written as collection
            /// initializers, which call Add, so repeating a key inside one map throws
            /// ArgumentException during type initialization instead of keeping the later count.
            /// </summary>
            public Dictionary<string, int> FoodIngredient;

            /// <summary>
            /// False unless the bool overload sets it. SeedFlour_sfood is the only entry that
            /// passes true, on a map of four seed kinds at count 1 each.
            /// </summary>
            public bool RequireOnlyOneIngredient;

            /// <summary>
            /// The attribute makes Newtonsoft.Json construct instances through this overload when
            /// deserializing; declaring constructors leaves the class with no parameterless one.
            /// The body sets neither ThisFoodCategory nor RequireOnlyOneIngredient, so after it
            /// runs they hold Base and false. RawPasta_sfood, Cheese_sfood and RedSauce_sfood in
            /// BaseFoodsList are also built through this overload, by passing exactly fifteen
            /// arguments.
            /// </summary>
            [JsonConstructor]
            public SupplementalFood(
                string pFoodName,
                string pFoodDesc,
                string pFoodInternalID,
                string pFoodStation,
                int pFoodStationLevel,
                string pIconName,
                string pDefaultFoodItem,
                float pFoodWeight,
                int pFoodMaxStackSize,
                float pFoodValue,
                float pFoodStamina,
                float pFoodEitr,
                float pFoodBurnTime,
                float pFoodRegen,
                Dictionary<string, int> pFoodIngredient)
            {
                this.FoodName = pFoodName;
                this.FoodDesc = pFoodDesc;
                this.FoodInternalID = pFoodInternalID;
                this.FoodStation = pFoodStation;
                this.FoodStationLevel = pFoodStationLevel;
                this.IconName = pIconName;
                this.DefaultFoodItem = pDefaultFoodItem;
                this.FoodWeight = pFoodWeight;
                this.FoodMaxStackSize = pFoodMaxStackSize;
                this.FoodValue = pFoodValue;
                this.FoodStamina = pFoodStamina;
                this.FoodEitr = pFoodEitr;
                this.FoodBurnTime = pFoodBurnTime;
                this.FoodRegen = pFoodRegen;
                // The field keeps the caller's dictionary instance, so changes made later through
                // that reference change this food's ingredients as well; each entry below builds
                // its own map inline, so no two records share one.
                this.FoodIngredient = pFoodIngredient;
            }

            /// <summary>
            /// Same parameters as the JSON overload with the one-ingredient flag added last,
            /// leaving the category at Base. The compiler picks an overload by the types at
            /// positions 15 and 16: a Dictionary followed by a bool selects this one, while a
            /// FoodCategory followed by a Dictionary or null selects the category overload.
            /// </summary>
            public SupplementalFood(
                string pFoodName,
                string pFoodDesc,
                string pFoodInternalID,
                string pFoodStation,
                int pFoodStationLevel,
                string pIconName,
                string pDefaultFoodItem,
                float pFoodWeight,
                int pFoodMaxStackSize,
                float pFoodValue,
                float pFoodStamina,
                float pFoodEitr,
                float pFoodBurnTime,
                float pFoodRegen,
                Dictionary<string, int> pFoodIngredient,
                bool pOneIngredientOnly)
            {
                // These are the same fifteen assignments as the JSON overload. No constructor
                // calls another, so a new field needs its own assignment in each of the three.
                this.FoodName = pFoodName;
                this.FoodDesc = pFoodDesc;
                this.FoodInternalID = pFoodInternalID;
                this.FoodStation = pFoodStation;
                this.FoodStationLevel = pFoodStationLevel;
                this.IconName = pIconName;
                this.DefaultFoodItem = pDefaultFoodItem;
                this.FoodWeight = pFoodWeight;
                this.FoodMaxStackSize = pFoodMaxStackSize;
                this.FoodValue = pFoodValue;
                this.FoodStamina = pFoodStamina;
                this.FoodEitr = pFoodEitr;
                this.FoodBurnTime = pFoodBurnTime;
                this.FoodRegen = pFoodRegen;
                this.FoodIngredient = pFoodIngredient;
                // This is the only constructor that assigns RequireOnlyOneIngredient; passing
                // false here gives the same record as the fifteen-argument overload.
                this.RequireOnlyOneIngredient = pOneIngredientOnly;
            }

            /// <summary>
            /// Takes the category just before the ingredient map, whereas the bool overload puts
            /// its extra argument last. Every entry outside BaseFoodsList is built with this
            /// overload, including the ones that pass null for the map.
            /// </summary>
            public SupplementalFood(
                string pFoodName,
                string pFoodDesc,
                string pFoodInternalID,
                string pFoodStation,
                int pFoodStationLevel,
                string pIconName,
                string pDefaultFoodItem,
                float pFoodWeight,
                int pFoodMaxStackSize,
                float pFoodValue,
                float pFoodStamina,
                float pFoodEitr,
                float pFoodBurnTime,
                float pFoodRegen,
                FoodValues.FoodCategory pFoodCategory,
                Dictionary<string, int> pFoodIngredient)
            {
                this.FoodName = pFoodName;
                this.FoodDesc = pFoodDesc;
                this.FoodInternalID = pFoodInternalID;
                this.FoodStation = pFoodStation;
                this.FoodStationLevel = pFoodStationLevel;
                this.IconName = pIconName;
                this.DefaultFoodItem = pDefaultFoodItem;
                this.FoodWeight = pFoodWeight;
                this.FoodMaxStackSize = pFoodMaxStackSize;
                this.FoodValue = pFoodValue;
                this.FoodStamina = pFoodStamina;
                this.FoodEitr = pFoodEitr;
                this.FoodBurnTime = pFoodBurnTime;
                this.FoodRegen = pFoodRegen;
                // This replaces the Base value from the field initializer; the other two overloads
                // have no equivalent line, which is why BaseFoodsList entries end up tagged Base.
                this.ThisFoodCategory = pFoodCategory;
                // Null is stored unchanged; the "NoRecipe" entries in the Burger and Baked lists
                // pass null here.
                this.FoodIngredient = pFoodIngredient;
            }
        }

        /// <summary>
        /// Eleven entries that form one chain. SeedFlour_sfood from BaseFoodsList makes
        /// SeedBun_sfood at 4 per bun; DeerMeat plus RawMeat make UncookedBurgerRound_sfood, which
        /// the CookingStation conversion turns into CookedBurgerRound_sfood; Onion in
        /// piece_fermentor becomes Pickle_sfood. Counting ingredients alone, one BasicBurger_sfood
        /// needs 1 cooked round and 1 bun, which trace back to 1 DeerMeat, 1 RawMeat and 4
        /// SeedFlour_sfood. Workbench levels run from 1 for the raw round to 5 for the largest
        /// burgers.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] BurgerFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood
            ("$item_seededbun_sfood",
                "$item_seededbun_sfood_desc",
                "SeedBun_sfood",
                "Workbench",
                2,
                "potatobun64x64.png",
                "Bread",
                0.1f,
                90,
                13f,
                13f,
                13f,
                30f,
                2f,
                FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "SeedFlour_sfood", 4 }
                }
            ),
            new FoodValues.SupplementalFood
            ("$item_uncookedburgerround_sfood",
                "$item_uncookedburgerround_sfood_desc",
                "UncookedBurgerRound_sfood",
                "Workbench",
                1,
                "uncookedburgerround64x64.png",
                "RawMeat",
                0.25f,
                90,
                0,
                0,
                0,
                0,
                0f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "DeerMeat", 1 },
                    { "RawMeat", 1 }
                }
            ),
            new FoodValues.SupplementalFood
            ("$item_cookedburgerround_sfood",
                "$item_cookedburgerround_sfood_desc",
                "CookedBurgerRound_sfood",
                "NoRecipe",
                0,
                "burgerround64x64.png",
                "CookedMeat",
                0.2f,
                90,
                13f,
                13f,
                13f,
                30f,
                1f,
                FoodValues.FoodCategory.Burger,
                null
            ),
            new FoodValues.SupplementalFood
            ("$item_pickle_sfood",
                "$item_pickle_sfood_desc",
                "Pickle_sfood",
                "NoRecipe",
                0,
                "pickle64x64.png",
                "Onion",
                0.05f,
                50,
                1f,
                1f,
                1f,
                120f,
                1f,
                FoodValues.FoodCategory.Burger,
                null
            ),
            new FoodValues.SupplementalFood
            ("$item_basicburger_sfood",
                "$item_basicburger_sfood_desc",
                "BasicBurger_sfood",
                "Workbench",
                2,
                "basicburger64x64.png",
                "CookedDeerMeat",
                2f,
                20,
                40f,
                40f,
                20f,
                120f,
                3f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedBurgerRound_sfood", 1 },
                    { "SeedBun_sfood", 1 }
                }
            ),
            new FoodValues.SupplementalFood
            ("$item_bacondoubleburger_sfood",
                "$item_bacondoubleburger_sfood_desc",
                "BaconDoubleBurger_sfood",
                "Workbench",
                3,
                "bacondoubleburger64x64.png",
                "CookedMeat",
                2f,
                10,
                50f,
                50f,
                60f,
                120f,
                4f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedBurgerRound_sfood", 1 },
                    { "SeedBun_sfood", 1 },
                    { "BoarJerky", 1 }
                }
            ),
            new FoodValues.SupplementalFood
            ("$item_baconcheeseburger_sfood",
                "$item_baconcheeseburger_sfood_desc",
                "BaconCheeseBurger_sfood",
                "Workbench",
                5,
                "baconcheeseburger64x64.png",
                "CookedMeat",
                2f,
                10,
                85f,
                85f,
                40f,
                120f,
                3f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedBurgerRound_sfood", 2 },
                    { "Cheese_sfood", 1 },
                    { "SeedBun_sfood", 1 },
                    { "Pickle_sfood", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_loxburger_sfood",
                "$item_loxburger_sfood_desc",
                "LoxBurger_sfood",
                "Workbench",
                4,
                "loxburger64x64.png",
                "CookedMeat",
                5f,
                10,
                90f,
                90f,
                65f,
                120f,
                6f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedBurgerRound_sfood", 2 },
                    { "CookedLoxMeat", 2 },
                    { "Bread", 2 },
                    { "Cheese_sfood", 1 },
                    { "Pickle_sfood", 2 }
                }),
            new FoodValues.SupplementalFood(
                "$item_mushroomburger_sfood",
                "$item_mushroomburger_sfood_desc",
                "MushroomBurger_sfood",
                "Workbench",
                5,
                "mushroomburger64x64.png",
                "CookedMeat",
                5f,
                10,
                115f,
                115f,
                90f,
                120f,
                6f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedBurgerRound_sfood", 2 },
                    { "MagicallyStuffedShroom", 1 },
                    { "Bread", 2 },
                    { "Cheese_sfood", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_birdburger_sfood",
                "$item_birdburger_sfood_desc",
                "BirdBurger_sfood",
                "Workbench",
                5,
                "birdburger64x64.png",
                "CookedMeat",
                5f,
                10,
                140f,
                140f,
                100f,
                120f,
                6f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedVoltureMeat", 2 },
                    { "Bread", 2 },
                    { "Cheese_sfood", 1 },
                    { "Pickle_sfood", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_mooseburger_sfood",
                "$item_mooseburger_sfood_desc",
                "MooseBurger_sfood",
                "Workbench",
                5,
                "mooseburger64x64.png",
                "CookedMeat",
                5f,
                10,
                160f,
                160f,
                130f,
                120f,
                7f,
                FoodValues.FoodCategory.Burger,
                new Dictionary<string, int>{
                    { "CookedMooseMeat", 2 },
                    { "Bread", 2 },
                    { "Onion", 2 },
                    { "Pickle_sfood", 2 }
                }
            )
        };

        /// <summary>
        /// Four shared intermediates built without a category, so each keeps Base. SeedFlour_sfood
        /// uses the bool overload with true and is the only one made at Workbench; the other three
        /// pass fifteen arguments and are made at piece_cauldron level 1. Their IDs recur
        /// throughout the file: RawPasta_sfood is a key in the Swamp, BlackForest, Mountains,
        /// Plains, LongTerm and Baked lists, Cheese_sfood and RedSauce_sfood appear in each filled
        /// ravioli, and SeedFlour_sfood feeds RawPasta_sfood at 1 and SeedBun_sfood at 4.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] BaseFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_seedflour_sfood",
                "$item_seedflour_sfood_desc",
                "SeedFlour_sfood",
                "Workbench",
                1,
                "seedflour64x64.png",
                "BarleyFlour",
                0.1f,
                90,
                13f,
                13f,
                13f,
                30f,
                2f,
                new Dictionary<string, int>{
                    { "BeechSeeds", 1 },
                    { "BirchSeeds", 1 },
                    { "CarrotSeeds", 1 },
                    { "TurnipSeeds", 1 }
                },
                true
            ),
            new FoodValues.SupplementalFood(
                "$item_rawpasta_sfood",
                "$item_rawpasta_sfood_desc",
                "RawPasta_sfood",
                "piece_cauldron",
                1,
                "rawpasta64x64.png",
                "BarleyFlour",
                0.25f,
                90,
                0f,
                0f,
                0f,
                0f,
                0f,
                new Dictionary<string, int>{
                    { "SeedFlour_sfood", 1 },
                    { "GreydwarfEye", 1 },
                    { "Honey", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_cheese_sfood",
                "$item_cheese_sfood_desc",
                "Cheese_sfood",
                "piece_cauldron",
                1,
                "cheese64x64.png",
                "Mushroom",
                0.2f,
                50,
                15f,
                15f,
                15f,
                30f,
                1f,
                new Dictionary<string, int>{
                    { "MushroomYellow", 1 },
                    { "Honey", 3 },
                    { "Ooze", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_redsauce_sfood",
                "$item_redsauce_sfood_desc",
                "RedSauce_sfood",
                "piece_cauldron",
                1,
                "redsauce64x64.png",
                "MinceMeatSauce",
                0.1f,
                50,
                5f,
                5f,
                5f,
                30f,
                3f,
                new Dictionary<string, int>{
                    { "Mushroom", 1 },
                    { "MinceMeatSauce", 1 }
                }
            )
        };

        /// <summary>
        /// Four piece_cauldron level 2 dishes, each with burn time 2100 and regen 3. Each one takes
        /// 1 RawPasta_sfood plus one other entry from this file: Cheese_sfood in the first three
        /// and RedSauce_sfood in Puttamesca_sfood. The first two keep eitr at 10 and swap value and
        /// stamina, 55/15 against 15/55.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] SwampFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_pastaalfredo_sfood",
                "$item_pastaalfredo_sfood_desc",
                "PastaAlfredo_sfood",
                "piece_cauldron",
                2,
                "pastaalfredo64x64.png",
                "MinceMeatSauce",
                0.3f,
                20,
                55f,
                15f,
                10f,
                2100f,
                3f,
                FoodValues.FoodCategory.Swamp,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedMeat", 2 },
                    { "Turnip", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_pastaprimavera_sfood",
                "$item_pastaprimavera_sfood_desc",
                "PastaPrimavera_sfood",
                "piece_cauldron",
                2,
                "pastaprimavera64x64.png",
                "MinceMeatSauce",
                0.3f,
                20,
                15f,
                55f,
                10f,
                2100f,
                3f,
                FoodValues.FoodCategory.Swamp,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Turnip", 4 },
                    { "Cheese_sfood", 1 },
                    { "CookedDeerMeat", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_carbonara_sfood",
                "$item_carbonara_sfood_desc",
                "Carbonara_sfood",
                "piece_cauldron",
                2,
                "carbonara64x64.png",
                "MinceMeatSauce",
                0.3f,
                20,
                40f,
                35f,
                20f,
                2100f,
                3f,
                FoodValues.FoodCategory.Swamp,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Mushroom", 2 },
                    { "CarrotSoup", 2 },
                    { "Cheese_sfood", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_puttamesca_sfood",
                "$item_puttamesca_sfood_desc",
                "Puttamesca_sfood",
                "piece_cauldron",
                2,
                "puttamesca64x64.png",
                "MinceMeatSauce",
                0.2f,
                20,
                45f,
                45f,
                10f,
                2100f,
                3f,
                FoodValues.FoodCategory.Swamp,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1},
                    { "FishRaw", 1 },
                    { "RedSauce_sfood", 1 },
                    { "MushroomYellow", 2 }
                }
            )
        };

        /// <summary>
        /// Five piece_cauldron level 1 dishes, each with burn time 1800 and regen 2. Only
        /// PastaMedley_sfood, through RawPasta_sfood, and FishSandwich_sfood, through
        /// SeedBun_sfood, depend on other entries; the rest use only outside items.
        /// FishSandwich_sfood's bun is itself a Workbench level 2 item, although the sandwich's own
        /// level is 1.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] BlackForestFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_rissoto_sfood",
                "$item_rissoto_sfood_desc",
                "Rissoto_sfood",
                "piece_cauldron",
                1,
                "rissoto64x64.png",
                "MinceMeatSauce",
                0.3f,
                20,
                20f,
                30f,
                15f,
                1800f,
                2f,
                FoodValues.FoodCategory.BlackForest,
                new Dictionary<string, int>{
                    { "Thistle", 2 },
                    { "Carrot", 2 },
                    { "Pukeberries", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_glazeddeer_sfood",
                "$item_glazeddeer_sfood_desc",
                "GlazedDeer_sfood",
                "piece_cauldron",
                1,
                "glazedchicken64x64.png",
                "DeerStew",
                0.3f,
                20,
                30f,
                20f,
                20f,
                1800f,
                2f,
                FoodValues.FoodCategory.BlackForest,
                new Dictionary<string, int>{
                    { "CookedDeerMeat", 1 },
                    { "Honey", 2 },
                    { "CarrotSoup", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_jammed_artichoke_sfood",
                "$item_jammed_artichoke_sfood_desc",
                "JammedArtichoke_sfood",
                "piece_cauldron",
                1,
                "jammedartichoke64x64.png",
                "CookedMeat",
                0.3f,
                20,
                35f,
                15f,
                15f,
                1800f,
                2f,
                FoodValues.FoodCategory.BlackForest,
                new Dictionary<string, int>{
                    { "Thistle", 3 },
                    { "Blueberries", 1 },
                    { "Raspberry", 1 },
                    { "Carrot", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_pastamedly_sfood",
                "$item_pastamedly_sfood_desc",
                "PastaMedley_sfood",
                "piece_cauldron",
                1,
                "pastavegatablemedley64x64.png",
                "DeerStew",
                0.3f,
                20,
                35f,
                15f,
                10f,
                1800f,
                2f,
                FoodValues.FoodCategory.BlackForest,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Carrot", 2 },
                    { "Blueberries", 1 },
                    { "Raspberry", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_fishsandwich_sfood",
                "$item_fishsandwich_sfood_desc",
                "FishSandwich_sfood",
                "piece_cauldron",
                1,
                "fishsandwich64x64.png",
                "CookedMeat",
                0.3f,
                20,
                25f,
                15f,
                10f,
                1800f,
                2f,
                FoodValues.FoodCategory.BlackForest,
                new Dictionary<string, int>{
                    { "FishCooked", 1 },
                    { "Honey", 2 },
                    { "SeedBun_sfood", 1 },
                    { "CarrotSeeds", 4 }
                }
            )
        };

        /// <summary>
        /// Four piece_cauldron level 3 dishes, each with burn time 2100 and regen 4, all built from
        /// 1 RawPasta_sfood. ChiliMac_sfood and PastaFazuli_sfood mirror each other at 50/30 and
        /// 30/50 for value and stamina, and ChiliMac_sfood also takes RedSauce_sfood.
        /// BeerRagu_sfood has the only five-key map in this list.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] MountainsFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_pastasalad_sfood",
                "$item_pastasalad_sfood_desc",
                "PastaSalad_sfood",
                "piece_cauldron",
                3,
                "pastasalad64x64.png",
                "Salad",
                0.5f,
                20,
                30f,
                15f,
                45f,
                2100f,
                4f,
                FoodValues.FoodCategory.Mountains,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "FreezeGland", 1 },
                    { "Onion", 2 },
                    { "Turnip", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_chilimac_sfood",
                "$item_chilimac_sfood_desc",
                "ChiliMac_sfood",
                "piece_cauldron",
                3,
                "chilimac64x64.png",
                "MinceMeatSauce",
                0.5f,
                20,
                50f,
                30f,
                10f,
                2100f,
                4f,
                FoodValues.FoodCategory.Mountains,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "CookedWolfMeat", 1 },
                    { "Onion", 2 },
                    { "RedSauce_sfood", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_pastafazuli_sfood",
                "$item_pastafazuli_sfood_desc",
                "PastaFazuli_sfood",
                "piece_cauldron",
                3,
                "pastafazuli64x64.png",
                "MinceMeatSauce",
                0.5f,
                20,
                30f,
                50f,
                10f,
                2100f,
                4f,
                FoodValues.FoodCategory.Mountains,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "CookedWolfMeat", 1 },
                    { "TurnipSeeds", 5 },
                    { "Onion", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_beerragu_sfood",
                "$item_beerragu_sfood_desc",
                "BeerRagu_sfood",
                "piece_cauldron",
                3,
                "beerragu64x64.png",
                "MinceMeatSauce",
                0.5f,
                20,
                40f,
                40f,
                10f,
                2100f,
                4f,
                FoodValues.FoodCategory.Mountains,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "MeadTasty", 1 },
                    { "Sausages", 1 },
                    { "MushroomYellow", 2 },
                    { "Onion", 2 }
                }
            )
        };

        /// <summary>
        /// Five piece_cauldron level 4 dishes, each with burn time 2400 and regen 4.
        /// Wolfaletta_sfood and SurfnTurf_sfood swap 75 and 25 between value and stamina, and
        /// SurfnTurf_sfood is the only one weighing 1 rather than 0.5. ChickenMarsala_sfood and
        /// CachioElPepe_sfood have three-key maps, the others four.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] PlainsFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_wolfaletta_sfood",
                "$item_wolfaletta_sfood_desc",
                "Wolfaletta_sfood",
                "piece_cauldron",
                4,
                "wolfaletta64x64.png",
                "Bread",
                0.5f,
                20,
                75f,
                25f,
                10f,
                2400f,
                4f,
                FoodValues.FoodCategory.Plains,
                new Dictionary<string, int>{
                    { "CookedWolfMeat", 1 },
                    { "Cheese_sfood", 1 },
                    { "NeckTailGrilled", 1 },
                    { "Bread", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_surfnturf_sfood",
                "$item_surfnturf_sfood_desc",
                "SurfnTurf_sfood",
                "piece_cauldron",
                4,
                "surfnturf64x64.png",
                "DeerStew",
                1f,
                20,
                25f,
                75f,
                10f,
                2400f,
                4f,
                FoodValues.FoodCategory.Plains,
                new Dictionary<string, int>{
                    { "FishCooked", 1 },
                    { "Pukeberries", 1 },
                    { "CookedLoxMeat", 1 },
                    { "Onion", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_fishtoast_sfood",
                "$item_fishtoast_sfood_desc",
                "FishToast_sfood",
                "piece_cauldron",
                4,
                "fishtoast64x64.png",
                "Bread",
                0.5f,
                20,
                50f,
                35f,
                25f,
                2400f,
                4f,
                FoodValues.FoodCategory.Plains,
                new Dictionary <string, int>{
                    { "FishCooked", 1 },
                    { "Bread", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Onion", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_chickenmarsala_sfood",
                "$item_chickenmarsala_sfood_desc",
                "ChickenMarsala_sfood",
                "piece_cauldron",
                4,
                "chickenmarsala64x64.png",
                "MinceMeatSauce",
                0.5f,
                20,
                35f,
                25f,
                75f,
                2400f,
                4f,
                FoodValues.FoodCategory.Plains,
                new Dictionary<string, int>{
                    { "CookedChickenMeat", 1 },
                    { "MushroomYellow", 3 },
                    { "BarleyFlour", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_cachioelpepe_sfood",
                "$item_cachioelpepe_sfood_desc",
                "CachioElPepe_sfood",
                "piece_cauldron",
                4,
                "cachioelpepe64x64.png",
                "MinceMeatSauce",
                0.5f,
                20,
                30f,
                20f,
                80f,
                2400f,
                4f,
                FoodValues.FoodCategory.Plains,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedChickenMeat", 1 }
                }
            )
        };

        /// <summary>
        /// Four piece_cauldron level 5 dishes, each with burn time 2400 and regen 5, and each with
        /// CookedHareMeat at count 1 as its first key. They form two mirrored pairs: Fentaka_sfood
        /// 75/30 and CivetDeLaPin_sfood 30/75 with eitr 25, then Satay_sfood 55/30 and
        /// ConejoConArroz_sfood 30/55 with eitr 45. Only ConejoConArroz_sfood uses another entry,
        /// RedSauce_sfood.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] MistlandsFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_fentaka_sfood",
                "$item_fentaka_sfood_desc",
                "Fentaka_sfood",
                "piece_cauldron",
                5,
                "fentaka64x64.png",
                "DeerStew",
                0.5f,
                20,
                75f,
                30f,
                25f,
                2400f,
                5f,
                FoodValues.FoodCategory.Mistlands,
                new Dictionary<string, int>{
                    { "CookedHareMeat", 1 },
                    { "Carrot", 2 },
                    { "Pukeberries", 1 },
                    { "Onion", 4 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_civetdelapin_sfood",
                "$item_civetdelapin_sfood_desc",
                "CivetDeLaPin_sfood",
                "piece_cauldron",
                5,
                "civetdelapin64x64.png",
                "OnionSoup",
                0.5f,
                20,
                30f,
                75f,
                25f,
                2400f,
                5f,
                FoodValues.FoodCategory.Mistlands,
                new Dictionary<string, int>{
                    { "CookedHareMeat", 1 },
                    { "BoarJerky", 2 },
                    { "MushroomMagecap", 2 },
                    { "BarleyFlour", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_satay_sfood",
                "$item_satay_sfood_desc",
                "Satay_sfood",
                "piece_cauldron",
                5,
                "satay64x64.png",
                "Sausages",
                0.5f,
                20,
                55f,
                30f,
                45f,
                2400f,
                5f,
                FoodValues.FoodCategory.Mistlands,
                new Dictionary<string, int>{
                    { "CookedHareMeat", 1 },
                    { "Wood", 3 },
                    { "MushroomJotunPuffs", 2 },
                    { "BarleyFlour", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_conejoconarroz_sfood",
                "$item_conejoconarroz_sfood_desc",
                "ConejoConArroz_sfood",
                "piece_cauldron",
                5,
                "conejoconarroz64x64.png",
                "Sausages",
                0.5f,
                20,
                30f,
                55f,
                45f,
                2400f,
                5f,
                FoodValues.FoodCategory.Mistlands,
                new Dictionary<string, int>{
                    { "CookedHareMeat", 1 },
                    { "Flax", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Turnip", 4 }
                }
            )
        };

        /// <summary>
        /// Four piece_cauldron level 6 dishes, each with burn time 2400 and regen 5; three of them
        /// take 1 VoltureEgg. VoltureEggsBenedict_sfood is the only one that needs another entry
        /// from this file, SeedBun_sfood. FourMeatTreat_sfood takes three different cooked meats
        /// plus the egg, one of each.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] AshlandsFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_hotfrenchtoast_sfood",
                "$item_hotfrenchtoast_sfood_desc",
                "HotFrenchToast_sfood",
                "piece_cauldron",
                6,
                "hotfrenchtoast64x64.png",
                "Bread",
                0.5f,
                20,
                40f,
                55f,
                50f,
                2400f,
                5f,
                FoodValues.FoodCategory.Ashlands,
                new Dictionary<string, int>{
                    { "CookedVoltureMeat", 1 },
                    { "CookedMooseMeat", 1 },
                    { "CookedChickenMeat", 1 },
                    { "BarleyFlour", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_voltureeggsbenedict_sfood",
                "$item_voltureeggsbenedict_sfood_desc",
                "VoltureEggsBenedict_sfood",
                "piece_cauldron",
                6,
                "voltureeggsbenedict64x64.png",
                "CookedEgg",
                0.5f,
                20,
                40f,
                80f,
                25f,
                2400f,
                5f,
                FoodValues.FoodCategory.Ashlands,
                new Dictionary<string, int>{
                    { "VoltureEgg", 1 },
                    { "WolfJerky", 2 },
                    { "SeedBun_sfood", 1 },
                    { "OnionSoup", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_sausageandasheggs_sfood",
                "$item_sausageandasheggs_sfood_desc",
                "SausageAndAshEggs_sfood",
                "piece_cauldron",
                6,
                "sausageandasheggs64x64.png",
                "Sausages",
                0.5f,
                20,
                55f,
                40f,
                50f,
                2400f,
                5f,
                FoodValues.FoodCategory.Ashlands,
                new Dictionary<string, int>{
                    { "VoltureEgg", 1 },
                    { "Sausages", 2 },
                    { "Bread", 1 },
                    { "QueensJam", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_fourmeattreat_sfood",
                "$item_fourmeattreat_sfood_desc",
                "FourMeatTreat_sfood",
                "piece_cauldron",
                6,
                "fourmeattreat64x64.png",
                "MashedMeat",
                0.5f,
                20,
                80f,
                40f,
                25f,
                2400f,
                5f,
                FoodValues.FoodCategory.Ashlands,
                new Dictionary<string, int>{
                    { "VoltureEgg", 1 },
                    { "CookedBoneMawSerpentMeat", 1 },
                    { "CookedBugMeat", 1 },
                    { "CookedAsksvinMeat", 1 }
                }
            )
        };

        /// <summary>
        /// Four piece_cauldron level 6 dishes, each with burn time 2400 and regen 5. None of these
        /// maps uses an "_sfood" ID; every key is an outside item. MooseStew_sfood stacks to 90
        /// where the other three stack to 20.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] NorthlandsFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_hotfrenchtoast_sfood",
                "$item_hotfrenchtoast_sfood_desc",
                "HotFrenchToast_sfood",
                "piece_cauldron",
                6,
                "hotfrenchtoast64x64.png",
                "Bread",
                0.5f,
                20,
                50f,
                65f,
                60f,
                2400f,
                5f,
                FoodValues.FoodCategory.Northlands,
                new Dictionary<string, int>{
                    { "Bread", 1 },
                    { "Honey", 1 },
                    { "VoltureEgg", 1 },
                    { "Sausages", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_sealsalad_sfood",
                "$item_sealsalad_sfood_desc",
                "SealSalad_sfood",
                "piece_cauldron",
                6,
                "sealsalad64x64.png",
                "Salad",
                0.5f,
                20,
                50f,
                80f,
                35f,
                2400f,
                5f,
                FoodValues.FoodCategory.Northlands,
                new Dictionary<string, int>{
                    { "Kale", 1 },
                    { "CookedSealBlubber", 2 },
                    { "Onion", 1 },
                    { "Carrot", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_icedhero_sfood",
                "$item_icedhero_sfood_desc",
                "IcedHero_sfood",
                "piece_cauldron",
                6,
                "icedhero64x64.png",
                "Sausages",
                0.5f,
                20,
                65f,
                40f,
                60f,
                2400f,
                5f,
                FoodValues.FoodCategory.Northlands,
                new Dictionary<string, int>{
                    { "CookedMooseMeat", 1 },
                    { "CookedSealBlubber", 2 },
                    { "Bread", 1 },
                    { "Ice", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_moosestew_sfood_sfood",
                "$item_moosestew_sfood_desc",
                "MooseStew_sfood",
                "piece_cauldron",
                6,
                "moosestew64x64.png",
                "DeerStew",
                0.5f,
                90,
                45f,
                35f,
                25f,
                2400f,
                5f,
                FoodValues.FoodCategory.Northlands,
                new Dictionary<string, int>{
                    { "CookedMooseMeat", 1 },
                    { "Kale", 2 },
                    { "Poteitr", 1 },
                    { "Turnip", 1 }
                }
            )
        };

        /// <summary>
        /// A two-step chain: Ravioli_Pasta_sfood, with every stat 0, is made from 1 RawPasta_sfood
        /// and 2 BarleyFlour, and each of the eight filled entries takes 1 Ravioli_Pasta_sfood, 1
        /// RedSauce_sfood, 1 Cheese_sfood and one filling. The filled entries share burn time 7200
        /// and weight 1, while station level follows the filling: 1 for fish, deer and CookedMeat,
        /// 2 for Entrails, 3 for wolf, 4 for lox, 5 for bug and bonemaw. By counts alone, one
        /// FishRavioli_sfood traces to 1 RawPasta_sfood, 2 BarleyFlour, 1 RedSauce_sfood, 1
        /// Cheese_sfood and 1 FishCooked.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] LongTermFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_raviolipasta_sfood",
                "$item_raviolipasta_sfood_desc",
                "Ravioli_Pasta_sfood",
                "piece_cauldron",
                1,
                "raviolipasta64x64.png",
                "BarleyFlour",
                0.5f,
                20,
                0f,
                0f,
                0f,
                0f,
                0f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "BarleyFlour", 2 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_fishravioli_sfood",
                "$item_fishravioli_sfood_desc",
                "FishRavioli_sfood",
                "piece_cauldron",
                1,
                "fishravioli64x64.png",
                "Bread",
                1f,
                20,
                20f,
                20f,
                30f,
                7200f,
                3f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "FishCooked", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_deerravioli_sfood",
                "$item_deerravioli_sfood_desc",
                "DeerRavioli_sfood",
                "piece_cauldron",
                1,
                "deerravioli64x64.png",
                "Bread",
                1f,
                20,
                40f,
                20f,
                10f,
                7200f,
                3f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedDeerMeat", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_porkravioli_sfood",
                "$item_porkravioli_sfood_desc",
                "PorkRavioli_sfood",
                "piece_cauldron",
                1,
                "porkravioli64x64.png",
                "Bread",
                1f,
                20,
                20f,
                40f,
                10f,
                7200f,
                3f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedMeat", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_wolfravioli_sfood",
                "$item_wolfravioli_sfood_desc",
                "WolfRavioli_sfood",
                "piece_cauldron",
                3,
                "wolfravioli64x64.png",
                "Bread",
                1f,
                20,
                40f,
                30f,
                15f,
                7200f,
                4f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedWolfMeat", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_triperavioli_sfood",
                "$item_triperavioli_sfood_desc",
                "TripeRavioli_sfood",
                "piece_cauldron",
                2,
                "triperavioli64x64.png",
                "Bread",
                1f,
                20,
                35f,
                30f,
                12f,
                7200f,
                3f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "Entrails", 3 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_loxravioli_sfood",
                "$item_loxravioli_sfood_desc",
                "LoxRavioli_sfood",
                "piece_cauldron",
                4,
                "beefravioli64x64.png",
                "Bread",
                1f,
                20,
                45f,
                35f,
                20f,
                7200f,
                5f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedLoxMeat", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_bugravioli_sfood",
                "$item_bugravioli_sfood_desc",
                "BugRavioli_sfood",
                "piece_cauldron",
                5,
                "bugravioli64x64.png",
                "Bread",
                1f,
                20,
                55f,
                50f,
                25f,
                7200f,
                6f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedBugMeat", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_bonemawravioli_sfood",
                "$item_bonemawravioli_sfood_desc",
                "BonemawRavioli_sfood",
                "piece_cauldron",
                5,
                "bonemawravioli64x64.png",
                "Bread",
                1f,
                20,
                60f,
                55f,
                30f,
                7200f,
                6f,
                FoodValues.FoodCategory.LongTerm,
                new Dictionary<string, int>{
                    { "Ravioli_Pasta_sfood", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 },
                    { "CookedBoneMawSerpentMeat", 1 }
                }
            )
        };

        /// <summary>
        /// The three cooked "NoRecipe" entries, which have level 0 and null maps, come first,
        /// followed by the three uncooked entries made at piece_cauldron level 4 with every stat 0.
        /// Cooked and uncooked entries are paired by ID in BakedFoodsConversionList, not by
        /// position in this array; for example SausageLasagnaUncooked_sfood becomes
        /// SausageLasagnaCooked_sfood in the StoneOven with CookTime 20. All three cooked entries
        /// carry identical numbers: 75/75/40, burn time 1200, regen 2 and stack size 25.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] BakedFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_cookedsausagelasangna_sfood",
                "$item_cookedsausagelasangna_sfood_desc",
                "SausageLasagnaCooked_sfood",
                "NoRecipe",
                0,
                "cookedlasagna64x64.png",
                "BloodPudding",
                0.5f,
                25,
                75f,
                75f,
                40f,
                1200f,
                2f,
                FoodValues.FoodCategory.Baked,
                null
            ),
            new FoodValues.SupplementalFood(
                "$item_cookedserpentziti_sfood",
                "$item_cookedserpentziti_sfood_desc",
                "SerpentZitiCooked_sfood",
                "NoRecipe",
                0,
                "cookedserpentziti64x64.png",
                "BloodPudding",
                0.5f,
                25,
                75f,
                75f,
                40f,
                1200f,
                2f,
                FoodValues.FoodCategory.Baked,
                null
            ),
            new FoodValues.SupplementalFood(
                "$item_cookedmacandcheese_sfood",
                "$item_cookedmacandcheese_sfood_desc",
                "MacAndCheeseCooked_sfood",
                "NoRecipe",
                0,
                "cookedmacandcheese64x64.png",
                "BloodPudding",
                0.5f,
                25,
                75f,
                75f,
                40f,
                1200f,
                2f,
                FoodValues.FoodCategory.Baked,
                null
            ),
            new FoodValues.SupplementalFood(
                "$item_uncookedsausagelasangna_sfood",
                "$item_uncookedsausagelasangna_sfood_desc",
                "SausageLasagnaUncooked_sfood",
                "piece_cauldron",
                4,
                "uncookedlasagna64x64.png",
                "BreadDough",
                0.5f,
                20,
                0f,
                0f,
                0f,
                0f,
                0f,
                FoodValues.FoodCategory.Baked,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Sausages", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_uncookedserpentziti_sfood",
                "$item_uncookedserpentziti_sfood_desc",
                "SerpentZitiUncooked_sfood",
                "piece_cauldron",
                4,
                "uncookedserpentziti64x64.png",
                "BreadDough",
                0.5f,
                20,
                0f,
                0f,
                0f,
                0f,
                0f,
                FoodValues.FoodCategory.Baked,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "SerpentMeatCooked", 1 },
                    { "RedSauce_sfood", 1 },
                    { "Cheese_sfood", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_uncookedmacandcheese_sfood",
                "$item_uncookedmacandcheese_sfood_desc",
                "MacAndCheeseUnCooked_sfood",
                "piece_cauldron",
                4,
                "uncookedmacandcheese64x64.png",
                "BreadDough",
                0.5f,
                20,
                0f,
                0f,
                0f,
                0f,
                0f,
                FoodValues.FoodCategory.Baked,
                new Dictionary<string, int>{
                    { "RawPasta_sfood", 1 },
                    { "Onion", 2 },
                    { "Turnip", 2 },
                    { "Cheese_sfood", 1 }
                }
            )
        };

        /// <summary>
        /// Three entries that each take 1 DragonEgg and 1 Onion. The single adds Carrot and Turnip,
        /// the double adds ChickenEgg and Barley, and the triple adds ChickenEgg and VoltureEgg.
        /// Station levels 2, 3 and 4 line up with stamina 90, 110, 150, eitr 10, 20, 40 and regen
        /// 6, 8, 10, while burn time stays at 3600.
        /// </summary>
        public static readonly FoodValues.SupplementalFood[] EggsFoodsList = new FoodValues.SupplementalFood[]
        {
            new FoodValues.SupplementalFood(
                "$item_deviledeggsingle_sfood",
                "$item_deviledeggsingle_sfood_desc",
                "Deviledeggsingle_sfood",
                "piece_cauldron",
                2,
                "devilledeggsingle64x64.png",
                "CookedEgg",
                0.5f,
                25,
                20f,
                90f,
                10f,
                3600f,
                6f,
                FoodValues.FoodCategory.Eggs,
                new Dictionary<string, int>{
                    { "DragonEgg", 1 },
                    { "Carrot", 1 },
                    { "Turnip", 1 },
                    { "Onion", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_deviledeggdouble_sfood",
                "$item_deviledeggdouble_sfood_desc",
                "Deviledeggdouble_sfood",
                "piece_cauldron",
                3,
                "devilledeggdouble64x64.png",
                "CookedEgg",
                0.5f,
                25,
                30f,
                110f,
                20f,
                3600f,
                8f,
                FoodValues.FoodCategory.Eggs,
                new Dictionary<string, int>{
                    { "DragonEgg", 1 },
                    { "ChickenEgg", 1 },
                    { "Barley", 1 },
                    { "Onion", 1 }
                }
            ),
            new FoodValues.SupplementalFood(
                "$item_deviledeggtriple_sfood",
                "$item_deviledeggtriple_sfood_desc",
                "Deviledeggtriple_sfood",
                "piece_cauldron",
                4,
                "devilledeggtriple64x64.png",
                "CookedEgg",
                0.5f,
                25,
                30f,
                150f,
                40f,
                3600f,
                10f,
                FoodValues.FoodCategory.Eggs,
                new Dictionary<string, int>{
                    { "DragonEgg", 1 },
                    { "ChickenEgg", 1 },
                    { "VoltureEgg", 1 },
                    { "Onion", 1 }
                }
            )
        };

        /// <summary>
        /// Five Jotunn CookingConversionConfig objects, each turning FromItem into ToItem at
        /// Station after CookTime. Every ToItem is one of the five "NoRecipe" entries; the
        /// FromItems are the three uncooked Baked entries, UncookedBurgerRound_sfood and the
        /// outside item Onion, so despite its name the array also holds the burger-round and pickle
        /// conversions. The strings repeat FoodInternalID exactly, including the mixed case of
        /// "MacAndCheeseUnCooked_sfood".
        /// </summary>
        public static readonly CookingConversionConfig[] BakedFoodsConversionList = new CookingConversionConfig[]
        {
            new CookingConversionConfig
            {
                // StoneOven and CookingStation come from Jotunn's CookingStations constants,
                // whereas the last conversion gives its station as the literal "piece_fermentor".
                // The three oven conversions share CookTime 20, the burger round takes 15 and the
                // pickle 1.
                Station = CookingStations.StoneOven,
                FromItem = "SausageLasagnaUncooked_sfood",
                ToItem = "SausageLasagnaCooked_sfood",
                CookTime = 20f
            },
            new CookingConversionConfig
            {
                Station = CookingStations.StoneOven,
                FromItem = "SerpentZitiUncooked_sfood",
                ToItem = "SerpentZitiCooked_sfood",
                CookTime = 20f
            },
            new CookingConversionConfig
            {
                Station = CookingStations.StoneOven,
                FromItem = "MacAndCheeseUnCooked_sfood",
                ToItem = "MacAndCheeseCooked_sfood",
                CookTime = 20f
            },
            new CookingConversionConfig
            {
                Station = CookingStations.CookingStation,
                FromItem = "UncookedBurgerRound_sfood",
                ToItem = "CookedBurgerRound_sfood",
                CookTime = 15f
            },
            new CookingConversionConfig
            {
                Station = "piece_fermentor",
                FromItem = "Onion",
                ToItem = "Pickle_sfood",
                CookTime = 1f
            }
        };
    }
}
