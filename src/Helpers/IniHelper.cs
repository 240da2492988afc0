/*
 * Simple INI reader and writer that works on the whole file for each call. ReadLines loads every
 * line, and FindKey finds the key and the end of its section. GetString and GetBoolean read
 * values. WriteString replaces the key's line, inserts it at the end of its section, or adds a new
 * section, then writes the whole file back in UTF-8. Reads can name another file, but writes
 * always go to the default file. Section and key names are compared without regard to case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Avatar
{
    /// <summary> INI 设置文件的读写，文件为 null 时使用程序目录下的 Avatar.ini </summary>
    public static class IniHelper
    {
        static string FilePath(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file ?? "Avatar.ini");
        }

        /// <summary> 读出全部行 </summary>
        static List<string> ReadLines(string file)
        {
            string path = FilePath(file);
            // A missing file gives no lines, so every read returns its default and the first write
            // creates the file.
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        /// <summary> 找到节中键所在的行；没有时返回 -1，并给出节的末尾（节不存在时为 -1） </summary>
        static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            bool inSection = false;
            sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // inSection is recalculated at each header. A repeated section is therefore
                    // searched again, and sectionEnd moves into it.
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    // Right after the header is the insert point for a section that has no keys
                    // yet.
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection) continue;
                // Only non-blank lines move the insert point. For example, with lines "[A]",
                // "x=1", "", "[B]", sectionEnd is 2, so a new key goes before the blank line.
                if (line.Length > 0) sectionEnd = i + 1;
                int equal = line.IndexOf('=');
                // equal > 0 skips lines with no '=' and lines that start with '='.
                if (equal > 0 && string.Equals(line.Substring(0, equal).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        public static string GetString(string section, string key, string defaultValue, string file)
        {
            List<string> lines = ReadLines(file);
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            if (index < 0) return defaultValue;
            string line = lines[index];
            // Everything after the first '=' is the value. For example, "k = a=b" gives "a=b".
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        public static bool GetBoolean(string section, string key, bool defaultValue, string file)
        {
            bool value;
            // Missing or unparsable values give the default. bool.TryParse accepts the "True" and
            // "False" that WriteBoolean writes, in any case.
            return bool.TryParse(GetString(section, key, "", file), out value) ? value : defaultValue;
        }

        public static void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines(null);
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            // Written with no spaces around '=', which GetString reads back after trimming.
            string line = key + "=" + value;
            if (index >= 0)
                lines[index] = line;
            else if (sectionEnd >= 0)
                lines.Insert(sectionEnd, line);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(FilePath(null), lines.ToArray(), Encoding.UTF8);
        }

        public static void WriteInt(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }

        public static void WriteBoolean(string section, string key, bool value)
        {
            WriteString(section, key, value.ToString());
        }
    }
}
