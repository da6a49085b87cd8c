/*
 * Loads user-interface translations from XML files and looks them up by key.
 * LanguageDescriptor.GetLanguages scans the configured language folder for *.xml files and reads
 * each file's lang_id and language attributes from localisation/translation; files that cannot be
 * read this way are left out. LanguageDictionary.Load takes one descriptor, resets the id and the
 * table, and fills a key-to-text map from the entry elements. GetTranslation then returns the
 * stored text with the [ENTER] and [N] placeholders expanded, or the caller's default when the key
 * is absent or its text is empty.
 */
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace telbeZo.Common.Language
{
    class LanguageDictionary
    {
        /// <summary>
        /// Maps each key to its translated text; only Load fills it, and it keeps the first entry
        /// seen for each key.
        /// </summary>
        Dictionary<string, string> Dictionary;
        string id;
        public string Id
        {
            get
            {
                return id;
            }
        }
        /// <summary>
        /// True for "en" in any letter case, and also when no id is set, which is the state after
        /// Load receives a null descriptor or one without an id.
        /// </summary>
        public bool IsDefaultLanguage
        {
            get
            {
                if (string.IsNullOrEmpty(id))
                {
                    return true;
                }
                return id.ToLower().Equals("en");
            }
        }

        public LanguageDictionary()
        {
            Dictionary = new Dictionary<string, string>();
            // A new instance counts as the default language and has an empty table, so every
            // lookup returns its default value until Load runs.
            id = "en";
        }

        public void Load(LanguageDescriptor descriptor)
        {
            // The table and the id are reset first, so a failed load never mixes with the previous
            // language; a null descriptor leaves an empty dictionary in the default language.
            Dictionary.Clear();

            id = string.Empty;

            if (descriptor == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(descriptor.id))
            {
                id = descriptor.id;
            }

            if (string.IsNullOrEmpty(descriptor.path))
            {
                return;
            }

            if (!File.Exists(descriptor.path))
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources that the file references are not fetched during
            // loading.
            doc.XmlResolver = null;

            try
            {
                doc.Load(descriptor.path);

                XmlNodeList xNodes = doc.SelectNodes("localisation/translation/entry");

                foreach (XmlNode n in xNodes)
                {
                    // An entry missing either attribute throws here, which ends the loop; entries
                    // read before it stay in the table.
                    string key = n.Attributes["key"].Value;
                    string translation = n.Attributes["translation"].Value;
                    if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(translation))
                    {
                        // For duplicate keys the first translation wins; for example, two entries
                        // with key Save both map to the first one's text.
                        if (Dictionary.ContainsKey(key) == false)
                        {
                            Dictionary.Add(key, translation);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        public string GetTranslation(string key, string defaultValue)
        {
            return GetTranslationInternal(key, defaultValue);
        }

        public string GetTranslation(string key, string defaultValue, bool capitalize)
        {
            return GetTranslationInternal(key, defaultValue, capitalize);
        }

        public string GetTranslation(string key, string defaultValue, bool capitalize, int replaceValue)
        {
            return GetTranslationInternal(key, defaultValue, capitalize, replaceValue);
        }

        /// <summary>
        /// Every public overload routes here. capitalize defaults to true, so the two-argument
        /// overload also capitalizes, and replaceValue stays null unless one is passed.
        /// </summary>
        string GetTranslationInternal(string key, string defaultValue, bool capitalize = true, int? replaceValue = null)
        {
            if (!Dictionary.ContainsKey(key))
            {
                return defaultValue;
            }

            string value = Dictionary[key];

            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            // [ENTER] becomes the platform newline. [N] is replaced only when a number is
            // supplied; for example, "Found [N] trucks" with 3 gives "Found 3 trucks".
            value = value.Replace("[ENTER]", Environment.NewLine);

            if (replaceValue != null)
            {
                value = value.Replace("[N]", replaceValue.Value.ToString());
            }

            // Only non-default languages get their first character upper-cased; for example, with
            // id "de", "speichern" becomes "Speichern", while English text comes back unchanged.
            if (capitalize)
            {
                if (!IsDefaultLanguage)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        value = value.First().ToString().ToUpper() + String.Join("", value.Skip(1));
                    }
                }
            }

            return value;
        }

    }

    class LanguageDescriptor
    {
        /// <summary>
        /// Set once by the constructor; when built by GetLanguageDescriptor, id is the file's
        /// lang_id attribute and path is the file it came from.
        /// </summary>
        public string id { get; private set; }
        public string name { get; private set; }
        public string path { get; private set; }

        public LanguageDescriptor(string id, string name, string path)
        {
            this.id = id;
            this.name = name;
            this.path = path;
        }

        public static List<LanguageDescriptor> GetLanguages()
        {
            // The folder comes from path settings; if it is missing or cannot be read, the
            // exception is caught and an empty list is returned.
            string LANGUAGE_FOLDER = PathSettingsExt.GetSettings(PathSettings.LanguageFolder);
            List<LanguageDescriptor> languages = new List<LanguageDescriptor>();
            try
            {
                string[] xmlFiles = Directory.GetFiles(LANGUAGE_FOLDER, "*.xml");
                foreach (string f in xmlFiles)
                {
                    LanguageDescriptor Language = GetLanguageDescriptor(f);

                    if (Language != null)
                    {
                        languages.Add(Language);
                    }
                }
            }
            catch
            {


            }
            return languages;
        }

        /// <summary>
        /// Returns the lang_id of the file at path, or an empty string when the file cannot be
        /// loaded or lacks the expected node or attributes.
        /// </summary>
        public static string GetLaguageID(string path)
        {
            LanguageDescriptor descriptor = GetLanguageDescriptor(path);

            if (descriptor != null)
            {
                return descriptor.id;
            }
            return string.Empty;
        }

        static LanguageDescriptor GetLanguageDescriptor(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            LanguageDescriptor descriptor = null;
            try
            {
                doc.Load(path);

                // A missing translation node or attribute makes these lines throw, so the
                // descriptor stays null and GetLanguages skips the file.
                XmlNode langNode = doc.SelectSingleNode("localisation/translation");

                string id = langNode.Attributes["lang_id"].Value;
                string name = langNode.Attributes["language"].Value;

                descriptor = new LanguageDescriptor(id, name, path);
            }
            catch
            {
            }
            return descriptor;
        }
    }
}
