/*
 * Parses INI text line by line into named sections of trimmed key/value pairs, and Reader then
 * looks a value up by exact section and key. Sections accumulate across Load calls on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolreVio.VideoConverter.Tools
{
    internal class INIConfigSource
    {
        private List<INISection> sectionList;
        private string defaultSection = "";

        public INIConfigSource()
        {
            sectionList = new List<INISection>();
        }

        /// <summary>
        /// A missing file is ignored; if nothing was ever loaded, Reader then throws.
        /// </summary>
        public void Load(string iniFile)
        {
            if (!File.Exists(iniFile))
            {
                return;
            }

            using var stream = File.OpenRead(iniFile);

            Load(stream);
        }

        public void Load(Stream stream)
        {
            // Disposing the reader also closes the stream passed in.
            using var sr = new StreamReader(stream);

            var section = new INISection();

            string line;
            while ((line = sr.ReadLine()) != null)
            {
                // A header must fill the whole untrimmed line. Lines with neither a header nor
                // '=', such as blanks, are skipped. A repeated header creates a second section,
                // which Reader never reaches because it takes the first match.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new INISection();
                    section.Name = line.TrimStart('[').TrimEnd(']');
                    sectionList.Add(section);
                }
                else if (line.Contains("="))
                {
                    // Pairs before any header go into one section with the empty default name,
                    // added on the first such pair.
                    if (!sectionList.Contains(section))
                    {
                        section.Name = defaultSection;
                        sectionList.Add(section);
                    }

                    // Only the first '=' splits the line, so "a = b=c" gives key "a" and value
                    // "b=c".
                    string[] item = line.Split(new[] { '=' }, 2);
                    if (item != null && item.Length > 1)
                    {
                        var kv = new INIKeyValue
                        {
                            Key = item[0].Trim(),
                            Value = item[1].Trim()
                        };
                        section.KeyValueCollection.Add(kv);
                    }
                }
            }
        }

        /// <summary>
        /// Throws when nothing has been loaded. An unknown section gives an empty string, a known
        /// section without the key gives null, and matching is case-sensitive.
        /// </summary>
        public string Reader(string sectionName, string key)
        {
            if (sectionList == null || sectionList.Count == 0)
            {
                throw new ArgumentNullException("load ini file fail.");
            }

            var value = string.Empty;
            var section = sectionList.FirstOrDefault(t => t.Name == sectionName);
            if (section != null)
            {
                var kv = section.KeyValueCollection.FirstOrDefault(t => t.Key == key);
                value = kv?.Value;
            }
            return value;
        }
    }

    public class INISection
    {
        public string Name { get; set; }

        public List<INIKeyValue> KeyValueCollection { get; set; }

        public INISection()
        {
            KeyValueCollection = new List<INIKeyValue>();
        }
    }
    public class INIKeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
