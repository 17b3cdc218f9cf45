/*
 * Holds static cache state that every caller shares, plus a nested ConfigEntry type for one
 * configuration record. A record carries a version, an entry name, enabled and demo flags, a tag
 * list and its XmlElement. The static members take untyped object arguments for loading, saving
 * and resetting entries.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Management;

namespace ConfigurationCache
{
    internal class ConfigCache
    {
        /// <summary>
        /// These untyped fields start as null or false until other code assigns them.
        /// </summary>
        internal static object CachedObject = null;
        internal static bool IsInitialized = false;
        internal static object CachedVersion;

        public static bool IsLoaded = false;
        /// <summary>
        /// Set to DateTime.Now minus five hours when the class first initializes its static fields,
        /// in local time.
        /// </summary>
        internal static DateTime LoadedAt = DateTime.Now.AddHours(-5d);

        internal class ConfigEntry
        {
            private readonly string _version;
            private readonly string _entryName;
            private readonly bool _enabled;
            private readonly bool _demo;
            /// <summary>
            /// GetTags hands back the same list instance, so callers that edit it change this
            /// entry's tags.
            /// </summary>
            private List<string> _tags;
            private readonly XmlElement _element;

            public string Version => _version;
            public string GetEntryName()
            {
                return _entryName;
            }
            public bool IsEnabled()
            {
                return _enabled;
            }
            public bool IsDemo()
            {
                return _demo;
            }
            public List<string> GetTags()
            {
                return _tags;
            }
            public void SetTags(List<string> value)
            {
                _tags = value;
            }
            public XmlElement GetElement()
            {
                return _element;
            }
            public ConfigEntry(XmlElement element)
            {
            }

            public ConfigEntry(string source)
            {
            }
        }

        internal static string GetCachePath() { return null; }

        internal static void RefreshCache()
        {
        }
        internal static void ClearCache()
        {
        }

        internal static XmlElement LoadConfigElement(object source) => null;

        internal static List<ConfigEntry> LoadEntries(object source) => null;

        internal static void SaveEntries(object target, object document, List<ConfigEntry> entries) { }
        private static XmlDocument ReadDocument(object source) => null;
        private static void WriteDocument(object document, object target) { }
        public static void ResetCache(object source) { }
    }
}
