// Stand-in for the game's own classes that the plug-in uses. The stand-in game holds no item data
// and none of the game's words; only the members that the plug-in and the example call are here.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new ItemData();

    public class ItemData
    {
        public SharedData m_shared = new SharedData();

        public Sprite GetIcon()
        {
            return m_shared.m_icons[0];
        }

        public class SharedData
        {
            public string m_name = "";
            public string m_description = "";
            public Sprite[] m_icons = new Sprite[0];
            public float m_weight = 1f;
            public int m_maxStackSize = 1;
            public float m_food;
            public float m_foodStamina;
            public float m_foodEitr;
            public float m_foodBurnTime;
            public float m_foodRegen;
        }
    }
}

/// <summary>
/// The game's word list. A token in a text is shown as its word once one is added for it.
/// </summary>
public class Localization
{
    private readonly Dictionary<string, string> m_translations = new Dictionary<string, string>();

    /// <summary>
    /// The game swaps in the words of the language here. The stand-in has none of its own, so it
    /// only drops the old ones. Plug-ins patch this method, so it is never inlined.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupLanguage(string language)
    {
        m_translations.Clear();
    }

    public void AddWord(string key, string value)
    {
        m_translations[key] = value;
    }

    /// <summary>
    /// A token, a text that starts with $, shows the word kept under the rest of it; any other
    /// text, or a token with no word, is shown as it is.
    /// </summary>
    public string Localize(string text)
    {
        return text.StartsWith("$") && m_translations.TryGetValue(text.Substring(1), out string word) ? word : text;
    }
}

/// <summary>
/// The game's terrain. The plug-in imports it and uses none of its members.
/// </summary>
public class Heightmap
{
}
