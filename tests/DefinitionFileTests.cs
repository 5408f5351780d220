/*
 * Checks how the plugin treats its two JSON definition files in a throwaway config folder. The
 * first Start writes the files, later Starts read them back, and the tests edit them in between to
 * see which values reach the registered items and conversions. Each test calls Start, changes a
 * file or the settings text through ConfigFolder, calls Start again and inspects the returned log
 * lines. Group switches and the force-save flag are set by replacing text in the saved settings
 * file.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Xunit;

namespace SupplementalFoods.Tests
{
    public class DefinitionFileTests
    {
        private const string Foods = "com.daldalix.supplementalfoods.fooddefinitions.json";
        private const string Conversions = "com.daldalix.supplementalfoods.conversiondefinitions.json";

        /// <summary>
        /// Parses the whole file as a JSON array, lets the caller change nodes in place, then
        /// writes it back with ToJsonString. That output is compact, with no space after colons, so
        /// a later assert that finds spaced JSON shows the plugin itself rewrote the file.
        /// </summary>
        private static void Edit(ConfigFolder config, string name, Action<JsonArray> edit)
        {
            var entries = JsonNode.Parse(config.Read(name)).AsArray();
            edit(entries);
            config.Write(name, entries.ToJsonString());
        }

        private static void EditSeedBun(ConfigFolder config)
        {
            Edit(config, Foods, foods =>
            {
                // Single throws unless exactly one entry has this ID, so a duplicated or missing
                // bun fails the test here. The default bun shows health 13 and SeedFlour x4, so 20
                // and 7 are chosen to differ from both.
                var seedBun = foods.Single(f => (string)f["FoodInternalID"] == "SeedBun_sfood");
                seedBun["FoodValue"] = 20;
                seedBun["FoodIngredient"]["SeedFlour_sfood"] = 7;
            });
        }

        [Fact]
        public void FirstStartWritesAllDefinitionsWhateverTheGroups()
        {
            using var config = new ConfigFolder();
            // The settings are written before the first Start with two groups off, yet the files
            // still get all 63 food and 5 conversion entries, because groups filter what is
            // registered, not what is saved.
            config.Write(ConfigFolder.Settings, "[Foods]\nBurgerRecipesEnable = false\nEggsRecipesEnable = false\n");
            config.Start();

            Assert.Equal(63, JsonNode.Parse(config.Read(Foods)).AsArray().Count);
            Assert.Equal(5, JsonNode.Parse(config.Read(Conversions)).AsArray().Count);
        }

        [Fact]
        public void FoodsComeFromTheEditedFile()
        {
            using var config = new ConfigFolder();
            config.Start();
            EditSeedBun(config);
            string[] lines = config.Start();

            // Only health follows FoodValue: it goes from 13 to 20 while stamina stays at 13.
            Assert.Contains("| Workbench 2: SeedFlour_sfood x7 | health 20, stamina 13,", ConfigFolder.Item(lines, "SeedBun_sfood"));
        }

        [Fact]
        public void GroupSwitchedOffFiltersTheFilesEntries()
        {
            using var config = new ConfigFolder();
            config.Start();
            // Start saves booleans as True and False, so this text must match that case exactly or
            // Replace changes nothing and the burgers stay registered.
            config.Write(ConfigFolder.Settings, config.Read(ConfigFolder.Settings).Replace("BurgerRecipesEnable = True", "BurgerRecipesEnable = false"));
            string[] lines = config.Start();

            Assert.Null(ConfigFolder.Item(lines, "BasicBurger_sfood"));
            Assert.NotNull(ConfigFolder.Item(lines, "SeedFlour_sfood"));
            // With every group on, 62 items register, so switching burgers off removes 11 item
            // lines.
            Assert.Equal(51, lines.Count(l => l.StartsWith("item ")));
        }

        [Fact]
        public void EveryConversionInTheFileIsRegistered()
        {
            using var config = new ConfigFolder();
            config.Start();
            Edit(config, Conversions, conversions =>
            {
                // Index 2 moves to another real station and is expected there. Index 3 names an
                // unknown station and is still expected on piece_cookingstation. Index 4 is the
                // fermenter entry, and its CookTime of 3.7 is expected to appear as an output of
                // x3 rather than as a time.
                conversions[2]["Station"] = "piece_cookingstation_iron";
                conversions[3]["Station"] = "piece_nowhere";
                conversions[4]["CookTime"] = 3.7;
            });
            string[] conversionLines = config.Start().Where(l => l.StartsWith("conversion ")).ToArray();

            Assert.Equal(5, conversionLines.Length);
            Assert.Equal("conversion piece_oven: SausageLasagnaUncooked_sfood -> SausageLasagnaCooked_sfood in 20 s", conversionLines[0]);
            Assert.Equal("conversion piece_cookingstation_iron: MacAndCheeseUnCooked_sfood -> MacAndCheeseCooked_sfood in 20 s", conversionLines[2]);
            Assert.Equal("conversion piece_cookingstation: UncookedBurgerRound_sfood -> CookedBurgerRound_sfood in 15 s", conversionLines[3]);
            Assert.Equal("conversion fermenter: Onion -> Pickle_sfood x3", conversionLines[4]);
        }

        [Fact]
        public void ForcedSaveOverwritesAnEdit()
        {
            using var config = new ConfigFolder();
            config.Start();
            EditSeedBun(config);
            // With the flag on, Start puts the edited bun back to its defaults and rewrites the
            // file, so both the item line and the saved JSON return to SeedFlour x4.
            config.Write(ConfigFolder.Settings, config.Read(ConfigFolder.Settings).Replace("ForceSaveRecipeDefaults = False", "ForceSaveRecipeDefaults = true"));
            string[] lines = config.Start();

            Assert.Contains("| Workbench 2: SeedFlour_sfood x4 | health 13,", ConfigFolder.Item(lines, "SeedBun_sfood"));
            // Edit never writes a space after the colon, so this match proves Start rewrote the
            // file.
            Assert.Contains("\"SeedFlour_sfood\": 4", config.Read(Foods));
        }

        [Fact]
        public void ExtraRecipesAreRegisteredOnce()
        {
            using var config = new ConfigFolder();
            // The extra recipe file is written before the first Start, and exactly one recipe line
            // is expected. It shows the name, the result and amount, the station and minimum
            // level, then each requirement.
            config.Write("daldalix.supplementalfoods.recipes.json",
                "[{\"name\": \"Recipe_ExtraBread\", \"item\": \"Bread\", \"amount\": 2, \"craftingStation\": \"piece_oven\", \"minStationLevel\": 1,"
                + " \"requirements\": [{\"item\": \"BreadDough\", \"amount\": 2}, {\"item\": \"Wood\", \"amount\": 1}]}]");

            Assert.Equal(new[] { "recipe Recipe_ExtraBread: Bread x2 | piece_oven 1: BreadDough x2, Wood x1" },
                config.Start().Where(l => l.StartsWith("recipe ")));
        }
    }
}
