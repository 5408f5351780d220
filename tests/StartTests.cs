/*
 * Runs Start on a fresh or lightly seeded config folder and checks the settings it writes and the
 * items and conversions it reports. When a test seeds the settings, only a [Foods] section with
 * one or two keys is given, so every other key has to come from defaults. Results are read from
 * the returned log lines, using ConfigFolder.Item to pick one item's line.
 */
using System.Linq;
using Xunit;

namespace SupplementalFoods.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBindsTheThirteenSettings()
        {
            using var config = new ConfigFolder();
            config.Start();

            // Keys are taken from every "name = value" line, and Distinct keeps a key written
            // twice from counting as two settings.
            var keys = config.Read(ConfigFolder.Settings).Split('\n').Where(l => l.Contains(" = ")).Select(l => l.Split(" = ")[0]);
            Assert.Equal(13, keys.Distinct().Count());
            Assert.Contains("FoodDifficulty = 1", config.Read(ConfigFolder.Settings));
        }

        [Fact]
        public void BuiltInFoodsAreRegisteredWithRecipeIconAndStats()
        {
            using var config = new ConfigFolder();
            string[] lines = config.Start();

            // There are 62 item lines although the definition file holds 63 entries, because
            // HotFrenchToast_sfood fails to add and is logged instead.
            Assert.Equal(62, lines.Count(l => l.StartsWith("item ")));
            // EndsWith pins the whole tail in order: recipe station and level, ingredients, food
            // stats, weight, stack size and icon size.
            Assert.EndsWith("| Workbench 2: SeedFlour_sfood x4 | health 13, stamina 13, eitr 13, burn 30, regen 2 | weight 0.1 | stack 90 | icon 64x64",
                ConfigFolder.Item(lines, "SeedBun_sfood"));
            Assert.Contains("| no recipe |", ConfigFolder.Item(lines, "Pickle_sfood"));
            Assert.Contains(lines, l => l.Contains("failed to add HotFrenchToast_sfood"));
        }

        [Fact]
        public void BuiltInConversionsAreRegistered()
        {
            using var config = new ConfigFolder();
            string[] conversions = config.Start().Where(l => l.StartsWith("conversion ")).ToArray();

            // Conversions are reported in the order of the default definitions, and only the
            // fermenter line shows an output count and no time.
            Assert.Equal(new[]
            {
                "conversion piece_oven: SausageLasagnaUncooked_sfood -> SausageLasagnaCooked_sfood in 20 s",
                "conversion piece_oven: SerpentZitiUncooked_sfood -> SerpentZitiCooked_sfood in 20 s",
                "conversion piece_oven: MacAndCheeseUnCooked_sfood -> MacAndCheeseCooked_sfood in 20 s",
                "conversion piece_cookingstation: UncookedBurgerRound_sfood -> CookedBurgerRound_sfood in 15 s",
                "conversion fermenter: Onion -> Pickle_sfood x1"
            }, conversions);
        }

        [Fact]
        public void FoodDifficultyScalesStatsRoundingHalvesToEvenAndLeavesRegen()
        {
            using var config = new ConfigFolder();
            // Halving rounds half to even, so a stat of 25 would become 12.5 and then 12, not 13.
            // Regen stays at 2 because it is left unscaled.
            config.Write(ConfigFolder.Settings, "[Foods]\nFoodDifficulty = 0.5\n");
            string[] lines = config.Start();

            Assert.Contains("| health 12, stamina 8, eitr 5, burn 900, regen 2 |", ConfigFolder.Item(lines, "FishSandwich_sfood"));
            Assert.Contains("| health 18, stamina 8, eitr 8, burn 900, regen 2 |", ConfigFolder.Item(lines, "JammedArtichoke_sfood"));
        }

        [Fact]
        public void FoodDifficultyOutOfRangeIsSetBackToOneAndSaved()
        {
            using var config = new ConfigFolder();
            config.Write(ConfigFolder.Settings, "[Foods]\nFoodDifficulty = 20\n");
            string[] lines = config.Start();

            // The trailing newline checks that the value was saved as exactly 1, and the stats
            // below show that 1 was also applied in the same Start.
            Assert.Contains("FoodDifficulty = 1\n", config.Read(ConfigFolder.Settings));
            Assert.Contains("| health 13, stamina 13, eitr 13,", ConfigFolder.Item(lines, "SeedBun_sfood"));
        }

        [Fact]
        public void DisabledGroupIsLeftOut()
        {
            using var config = new ConfigFolder();
            config.Write(ConfigFolder.Settings, "[Foods]\nBurgerRecipesEnable = false\n");
            string[] lines = config.Start();

            Assert.Null(ConfigFolder.Item(lines, "BasicBurger_sfood"));
            Assert.NotNull(ConfigFolder.Item(lines, "SeedFlour_sfood"));
        }
    }
}
