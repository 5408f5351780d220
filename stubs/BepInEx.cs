// Stand-in for BepInEx, the host that loads the plug-in: its plug-in attributes, base class, paths,
// logging and settings file. Only the members that the plug-in and the example call are here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1
        }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags)
        {
        }
    }

    /// <summary>
    /// The folders BepInEx works in. The host sets the config folder before it loads plug-ins.
    /// </summary>
    public static class Paths
    {
        public static string ConfigPath { get; set; }
    }

    /// <summary>
    /// Gives each plug-in a log and a settings file named after the GUID in its BepInPlugin.
    /// </summary>
    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            var info = GetType().GetCustomAttribute<BepInPlugin>();
            Logger = new ManualLogSource(info.Name);
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, info.GUID + ".cfg"));
        }

        protected ManualLogSource Logger { get; }

        public ConfigFile Config { get; }
    }
}

namespace BepInEx.Logging
{
    /// <summary>
    /// Writes a plug-in's log lines to the console, each with its level and source.
    /// </summary>
    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName)
        {
            this.sourceName = sourceName;
        }

        public void LogInfo(object data)
        {
            Console.WriteLine($"[Info   :{sourceName}] {data}");
        }

        public void LogMessage(object data)
        {
            Console.WriteLine($"[Message:{sourceName}] {data}");
        }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigDescription
    {
        public ConfigDescription(string description, object acceptableValues, params object[] tags)
        {
            Description = description;
        }

        public string Description { get; }
    }

    /// <summary>
    /// One bound setting. Setting its value saves the whole file.
    /// </summary>
    public class ConfigEntry<T> : ConfigEntryBase
    {
        private T value;

        internal ConfigEntry(ConfigFile file, string section, string key, T value, ConfigDescription description)
            : base(file, section, key, description)
        {
            this.value = value;
        }

        public T Value
        {
            get { return value; }
            set
            {
                this.value = value;
                File.Save();
            }
        }

        internal override string Text => Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(ConfigFile file, string section, string key, ConfigDescription description)
        {
            File = file;
            Section = section;
            Key = key;
            Description = description;
        }

        internal ConfigFile File { get; }
        internal string Section { get; }
        internal string Key { get; }
        internal ConfigDescription Description { get; }
        internal abstract string Text { get; }
    }

    /// <summary>
    /// A settings file of sections, each holding "key = value" lines under a "## description".
    /// Bind takes the value a user wrote in the file, else the default, and writes the file again.
    /// </summary>
    public class ConfigFile
    {
        private readonly string path;
        private readonly Dictionary<(string, string), string> written = new();
        private readonly List<ConfigEntryBase> entries = new();

        public ConfigFile(string path)
        {
            this.path = path;
            if (!File.Exists(path))
            {
                return;
            }
            string section = "";
            foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                }
                else if (!line.StartsWith("#") && line.Contains('='))
                {
                    int split = line.IndexOf('=');
                    written[(section, line.Substring(0, split).Trim())] = line.Substring(split + 1).Trim();
                }
            }
        }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
        {
            T value = defaultValue;
            if (written.TryGetValue((section, key), out string text))
            {
                try
                {
                    value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
            }
            var entry = new ConfigEntry<T>(this, section, key, value, configDescription);
            entries.Add(entry);
            Save();
            return entry;
        }

        internal void Save()
        {
            var lines = new List<string>();
            foreach (var group in entries.GroupBy(e => e.Section))
            {
                lines.Add("[" + group.Key + "]");
                lines.Add("");
                foreach (ConfigEntryBase entry in group)
                {
                    lines.Add("## " + entry.Description.Description);
                    lines.Add(entry.Key + " = " + entry.Text);
                    lines.Add("");
                }
            }
            File.WriteAllLines(path, lines);
        }
    }
}
