// Stand-in reader: the settings store (NAME=value, in the reader's order), kept in a plain text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ReaderStub
{
    /// <summary>
    /// The reader's settings. Loaded from the settings file named at start, or from the factory
    /// defaults file when it does not exist yet; WSETS writes it back to the settings file.
    /// </summary>
    public class SettingStore
    {
        private static readonly Encoding FileEncoding = Encoding.GetEncoding("shift-jis");
        private readonly string _file;
        private readonly string _defaultsFile;
        private List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();

        public SettingStore(string file, string defaultsFile)
        {
            _file = file;
            _defaultsFile = defaultsFile;
            Reload();
        }

        public object Lock { get; } = new object();

        public IList<KeyValuePair<string, string>> Items => _items;

        public bool Has(string name) => IndexOf(name) >= 0;

        public string Get(string name)
        {
            int i = IndexOf(name);
            return i < 0 ? null : _items[i].Value;
        }

        public int GetInt(string name, int field = 0)
        {
            string[] parts = (Get(name) ?? "").Split(',');
            int value;
            return field < parts.Length && int.TryParse(parts[field], out value) ? value : 0;
        }

        public void Set(string name, string value)
        {
            int i = IndexOf(name);
            if (i < 0)
            {
                _items.Add(new KeyValuePair<string, string>(name, value));
            }
            else
            {
                _items[i] = new KeyValuePair<string, string>(name, value);
            }
        }

        /// <summary>The whole store replaced, as ALL=/ALL2= do.</summary>
        public void ReplaceAll(IEnumerable<KeyValuePair<string, string>> items)
        {
            _items = items.ToList();
        }

        /// <summary>Back to what was last written (a restart loses unsaved changes).</summary>
        public void Reload()
        {
            _items = Read(File.Exists(_file) ? _file : _defaultsFile);
        }

        /// <summary>The settings whose names match go back to their factory values.</summary>
        public void ResetToDefaults(Func<string, bool> which)
        {
            foreach (var item in Read(_defaultsFile).Where(d => which(d.Key)))
            {
                Set(item.Key, item.Value);
            }
        }

        public void Save()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(_file));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(_file, _items.Select(i => i.Key + "=" + i.Value), FileEncoding);
        }

        private int IndexOf(string name) => _items.FindIndex(i => i.Key == name);

        private static List<KeyValuePair<string, string>> Read(string file)
        {
            var items = new List<KeyValuePair<string, string>>();
            foreach (string line in File.ReadAllLines(file, FileEncoding))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq <= 0)
                {
                    continue;
                }
                items.Add(new KeyValuePair<string, string>(line.Substring(0, eq), line.Substring(eq + 1)));
            }
            return items;
        }
    }
}
