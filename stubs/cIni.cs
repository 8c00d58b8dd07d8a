// Stand-in for aejw.cIni, the INI file class the program used through the Windows API
// (GetPrivateProfileString / WritePrivateProfileString). Plain C#: reads and writes the file itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace aejw
{
    public class cIni
    {
        private readonly string path;

        public cIni(string iniPath)
        {
            path = iniPath;
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = t.Length > 1 && t[0] == '[' && t[t.Length - 1] == ']' ? t.Substring(1, t.Length - 2).Trim() : null;
            return name != null;
        }

        private static bool IsKey(string line, string key, out string value)
        {
            int eq = line.IndexOf('=');
            value = eq > 0 ? line.Substring(eq + 1).Trim() : null;
            return eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }

        // Index range [start, end) of the section's lines (after its header), or start = -1.
        private static void FindSection(List<string> lines, string section, out int start, out int end)
        {
            start = -1;
            end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string name;
                if (!IsSection(lines[i], out name)) continue;
                if (start >= 0) { end = i; return; }
                if (string.Equals(name, section, StringComparison.OrdinalIgnoreCase)) start = i + 1;
            }
        }

        public string ReadValue(string section, string key, string defaultValue)
        {
            var lines = ReadLines();
            int start, end;
            FindSection(lines, section, out start, out end);
            for (int i = start; start >= 0 && i < end; i++)
            {
                string value;
                if (IsKey(lines[i], key, out value)) return value;
            }
            return defaultValue;
        }

        public void WriteValue(string section, string key, string value)
        {
            var lines = ReadLines();
            int start, end;
            FindSection(lines, section, out start, out end);
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int found = -1;
                for (int i = start; i < end && found < 0; i++)
                {
                    string old;
                    if (IsKey(lines[i], key, out old)) found = i;
                }
                if (found >= 0) lines[found] = key + "=" + value;
                else lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        // The keys of a section, in file order.
        public void ReadValues(string section, ref Array keys)
        {
            var lines = ReadLines();
            var found = new List<string>();
            int start, end;
            FindSection(lines, section, out start, out end);
            for (int i = start; start >= 0 && i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && !lines[i].TrimStart().StartsWith(";")) found.Add(lines[i].Substring(0, eq).Trim());
            }
            keys = found.ToArray();
        }
    }
}
