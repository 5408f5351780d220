/*
 * Checks how item names and descriptions are resolved from per-language JSON files in the config
 * folder. Most tests copy the English file shipped beside the test assembly, sometimes add a
 * German file, and read the names from Start's item lines. The last test drives the static
 * localization class directly.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SupplementalFoods.Tests
{
    public class TranslationTests
    {
        private const string English = "com.daldalix.supplementalfoods.translations.english.json";

        private static ConfigFolder WithEnglishFile()
        {
            var config = new ConfigFolder();
            // The caller owns the returned folder and disposes it.
            File.Copy(Path.Combine(AppContext.BaseDirectory, English), config.FilePath(English));
            return config;
        }

        [Fact]
        public void EveryItemShowsItsEnglishNameAndDescription()
        {
            using var config = WithEnglishFile();
            string[] items = config.Start().Where(l => l.StartsWith("item ")).ToArray();

            Assert.Equal(62, items.Length);
            // No unresolved token may remain in any of the 62 item lines.
            Assert.All(items, l => Assert.DoesNotContain("item_", l));
            Assert.Contains("| Moose Burger | Cooked moose meat with onions and pickles on bread. |", ConfigFolder.Item(items, "MooseBurger_sfood"));
        }

        [Fact]
        public void LanguageWithNoFileFallsBackToEnglish()
        {
            using var config = WithEnglishFile();

            // German has no file here, so the English strings are shown.
            Assert.Contains("| Seeded Bun | A soft bun baked from seed flour, made for burgers. |", ConfigFolder.Item(config.Start("German"), "SeedBun_sfood"));
        }

        [Fact]
        public void LanguageFileThatExistsIsUsed()
        {
            using var config = WithEnglishFile();
            // Keys in the file carry no leading $, while the tokens in the item line do, and one
            // key is enough to replace the name.
            config.Write("com.daldalix.supplementalfoods.translations.german.json", "{\"item_seededbun_sfood\": \"Saatbrötchen\"}");

            Assert.Contains("| Saatbrötchen |", ConfigFolder.Item(config.Start("German"), "SeedBun_sfood"));
        }

        [Fact]
        public void NoTranslationFileLeavesTheTokens()
        {
            using var config = new ConfigFolder();

            // With no translation file at all, the raw $ tokens stay in the item line.
            Assert.Contains("| $item_seededbun_sfood | $item_seededbun_sfood_desc |", ConfigFolder.Item(config.Start(), "SeedBun_sfood"));
        }

        [Fact]
        public void GameDictionaryGetsTheLoadedStrings()
        {
            using var config = WithEnglishFile();
            Example.Program.LoadPlugin(config.Folder);
            var game = new Localization();

            // InitLanguage has to run after LoadPlugin has set the folder and before
            // UpdateGameDictionary copies the loaded strings into the game's Localization. With no
            // German file present, the English strings are what gets copied.
            SupplementalFoodsLocalization.InitLanguage("German");
            SupplementalFoodsLocalization.UpdateGameDictionary(game);

            Assert.Equal("Iced Hero", game.Localize("$item_icedhero_sfood"));
            Assert.Equal("A long sandwich of cold meats.", game.Localize("$item_icedhero_sfood_desc"));
        }
    }
}
