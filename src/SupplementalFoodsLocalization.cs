/*
 * Loads a flat JSON table of keys and texts from the BepInEx config folder, choosing the file by
 * the game's language name and falling back to the English file. The Harmony postfix on
 * Localization.SetupLanguage calls InitJotunnLanguage, which registers the table through Jotunn.
 * InitLanguage loads the same way without Jotunn, and UpdateGameDictionary then copies the cached
 * table into a Localization instance. Both Init methods share the static fields below, so a repeat
 * call for the language already loaded returns early.
 */
using BepInEx;
using HarmonyLib;
using Jotunn.Managers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Jotunn.Entities;


// localization support

namespace SupplementalFoods
{
    [HarmonyPatch]
    public class SupplementalFoodsLocalization
    {
        // need separate Valheim and loaded language, because we fall back to English if
        // a translation file for the given Valheim language doesn't exist (can't assume
        // the translations in English will be the same as Valheim's version ;)

        private static String localValheimLanguage;
        /// <summary>
        /// Language whose file was actually found. It stays "English" after a fallback and is
        /// compared with the requested language to skip a reload.
        /// </summary>
        private static String localLoadedLanguage;
        /// <summary>
        /// Full path of the file chosen by the last call. Both Init methods set it before checking
        /// that the file exists.
        /// </summary>
        private static String loadLanguageFilename;

        /// <summary>
        /// Table parsed from that file. It stays null until some file has been read, and while it
        /// is null the early return never fires.
        /// </summary>
        public static Dictionary<string, string> m_localizedStrings;
        /// <summary>
        /// Jotunn localization object, fetched again on every InitJotunnLanguage call that passes
        /// the null check.
        /// </summary>
        public static CustomLocalization hLocalization;

        /// <summary>
        /// A null language is logged and ignored. Example: "German" gives the config path plus
        /// "...translations.german.json". If that file is missing, the English file is used instead
        /// and both language fields become "English", so a later "German" call fails the equality
        /// test and searches again.
        /// </summary>
        public static void InitJotunnLanguage(string lang)
        {
            if (lang == null)
            {
                SupplementalFoodsPlugin.Log.LogInfo("SetupLanguage() called with null language.");
                return;
            }

            SupplementalFoodsPlugin.Log.LogInfo("Language " + lang + ".");

            hLocalization = LocalizationManager.Instance.GetLocalization();

            localValheimLanguage = lang;
            if (m_localizedStrings != null && localLoadedLanguage != null
                && localValheimLanguage.Equals(localLoadedLanguage))
            {
                // language already loaded, no need to reload
                return;
            }

            String loadLanguageFilename = Path.Combine(Paths.ConfigPath, "com.daldalix.supplementalfoods.translations." + localValheimLanguage.ToLower() + ".json");
            if (File.Exists(loadLanguageFilename))
            {
                localLoadedLanguage = localValheimLanguage;
                SupplementalFoodsLocalization.loadLanguageFilename = loadLanguageFilename;
            }
            else
            {
                // Didn't find a translation that matched Valheim's language, default to English where nothing will be translated
                localValheimLanguage = "English";
                localLoadedLanguage = localValheimLanguage;
                loadLanguageFilename = Path.Combine(Paths.ConfigPath, "com.daldalix.supplementalfoods.translations.english.json");
                SupplementalFoodsLocalization.loadLanguageFilename = loadLanguageFilename;
            }

            // no language files exist at all, return without doing anything
            if (!File.Exists(SupplementalFoodsLocalization.loadLanguageFilename))
            {
                SupplementalFoodsPlugin.Log.LogInfo("No translation file exists for " + SupplementalFoodsLocalization.loadLanguageFilename + ".");
                return;
            }

            // create localizations...
            m_localizedStrings = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SupplementalFoodsLocalization.loadLanguageFilename));

            // The parsed keys are registered under "English" whichever file they came from.
            hLocalization.AddTranslation("English", m_localizedStrings);
        }

        /// <summary>
        /// Chooses the file and returns early the same way as InitJotunnLanguage, but only caches
        /// the table and logs its size. UpdateGameDictionary is what pushes the table into the
        /// game.
        /// </summary>
        public static void InitLanguage(string lang)
        {
            if (lang == null)
            {
                SupplementalFoodsPlugin.Log.LogInfo("SetupLanguage() called with null language.");
                return;
            }

            localValheimLanguage = lang;
            if (m_localizedStrings != null && localLoadedLanguage != null
                && localValheimLanguage.Equals(localLoadedLanguage))
            {
                // language already loaded, no need to reload
                return;
            }

            String loadLanguageFilename = Path.Combine(Paths.ConfigPath, "com.daldalix.supplementalfoods.translations." + localValheimLanguage.ToLower() + ".json");
            if (File.Exists(loadLanguageFilename))
            {
                localLoadedLanguage = localValheimLanguage;
                SupplementalFoodsLocalization.loadLanguageFilename = loadLanguageFilename;
            }
            else
            {
                // Didn't find a translation that matched Valheim's language, default to English where nothing will be translated
                localValheimLanguage = "English";
                localLoadedLanguage = localValheimLanguage;
                loadLanguageFilename = Path.Combine(Paths.ConfigPath, "com.daldalix.supplementalfoods.translations.english.json");
                SupplementalFoodsLocalization.loadLanguageFilename = loadLanguageFilename;
            }

            // no language files exist at all, return without doing anything
            if (!File.Exists(SupplementalFoodsLocalization.loadLanguageFilename))
            {
                SupplementalFoodsPlugin.Log.LogInfo("No translation file exists for " + SupplementalFoodsLocalization.loadLanguageFilename + ".");
                return;
            }

            // create localizations...
            m_localizedStrings = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SupplementalFoodsLocalization.loadLanguageFilename));
            SupplementalFoodsPlugin.Log.LogInfo(string.Format("Loaded {0} external strings", m_localizedStrings.Count));
        }

        /// <summary>
        /// Adds one key and its text through the given Localization's AddWord.
        /// </summary>
        public static void MyAddWord(Localization __instance, KeyValuePair<string, string> dictionaryEntry)
        {
            __instance.AddWord(dictionaryEntry.Key, dictionaryEntry.Value);
        }

        /// <summary>
        /// Expects m_localizedStrings to have been filled by one of the Init methods. Entries are
        /// added in the dictionary's enumeration order.
        /// </summary>
        public static void UpdateGameDictionary(Localization __instance)
        {
            foreach (KeyValuePair<string, string> entry in m_localizedStrings)
            {
                MyAddWord(__instance, entry);
            }
        }


        // patches

        [HarmonyPatch(typeof(Localization), "SetupLanguage")]
        public static class LocalizationPatch
        {
            /// <summary>
            /// Runs after the game's SetupLanguage and receives the same language argument.
            /// Priority.Last places it after other postfixes on that method that have a higher
            /// priority.
            /// </summary>
            [HarmonyPriority(Priority.Last)]
            public static void Postfix(Localization __instance, string language)
            {
                InitJotunnLanguage(language);
            }
        }
    }
}
