// Stand-in for the Nini INI settings library (Nini.Config), which no package registry here serves.
// It holds only the members that bcWebCam calls: sections of "key = value" lines, read from and
// written back to one INI file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Nini.Config
{
    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
        bool AutoSave { get; set; }
    }

    public interface IConfig
    {
        string Get(string key, string defaultValue);
        int GetInt(string key, int defaultValue);
        long GetLong(string key, long defaultValue);
        double GetDouble(string key, double defaultValue);
        bool GetBoolean(string key, bool defaultValue);
        void Set(string key, object value);
    }

    public class ConfigCollection
    {
        internal readonly List<IniConfigSource.IniConfig> Sections = new List<IniConfigSource.IniConfig>();

        /// <summary>The section of that name, or null when the file has none.</summary>
        public IConfig this[string name]
        {
            get { return Sections.Find(s => s.Name == name); }
        }
    }

    public class IniConfigSource : IConfigSource
    {
        private readonly string m_path;
        private readonly ConfigCollection m_configs = new ConfigCollection();

        public IniConfigSource(string path)
        {
            m_path = path;
            IniConfig section = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine;
                int comment = line.IndexOf(';');
                if (comment >= 0)
                    line = line.Substring(0, comment);
                line = line.Trim();

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new IniConfig(this, line.Substring(1, line.Length - 2).Trim());
                    m_configs.Sections.Add(section);
                }
                else if (section != null && line.Contains("="))
                {
                    int eq = line.IndexOf('=');
                    section.Values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }

        public ConfigCollection Configs { get { return m_configs; } }

        public bool AutoSave { get; set; }

        /// <summary>Writes every section back to the file.</summary>
        public void Save()
        {
            // The constructor drops text after ';' and this writes none back, so the file loses
            // its comments and layout, which Nini's INI document keeps.
            StringBuilder text = new StringBuilder();
            foreach (IniConfig section in m_configs.Sections)
            {
                text.AppendLine("[" + section.Name + "]");
                foreach (KeyValuePair<string, string> pair in section.Values)
                    text.AppendLine(pair.Key + " = " + pair.Value);
                text.AppendLine();
            }
            File.WriteAllText(m_path, text.ToString());
        }

        internal class IniConfig : IConfig
        {
            private readonly IniConfigSource m_source;
            internal readonly string Name;
            internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            internal IniConfig(IniConfigSource source, string name)
            {
                m_source = source;
                Name = name;
            }

            public string Get(string key, string defaultValue)
            {
                string value;
                return Values.TryGetValue(key, out value) ? value : defaultValue;
            }

            public int GetInt(string key, int defaultValue)
            {
                int result;
                return int.TryParse(Get(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
            }

            public long GetLong(string key, long defaultValue)
            {
                long result;
                return long.TryParse(Get(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
            }

            public double GetDouble(string key, double defaultValue)
            {
                double result;
                return double.TryParse(Get(key, null), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
            }

            public bool GetBoolean(string key, bool defaultValue)
            {
                bool result;
                return bool.TryParse(Get(key, null), out result) ? result : defaultValue;
            }

            public void Set(string key, object value)
            {
                Values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
                if (m_source.AutoSave)
                    m_source.Save();
            }
        }
    }
}
