/*
 * Reads the whole file again on every call, so edits made outside the program are always seen.
 * Both public methods locate the section header and key line through Find, and WriteValue rewrites
 * the entire file each time.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrabeVel
{
    /// <summary>
    /// Reads and writes "key=value" entries under "[section]" headers of one ini file.
    /// </summary>
    public class Ini
    {
        string path;

        public Ini(string path)
        {
            this.path = path;
        }

        List<string> Read_Lines()
        {
            // A missing file reads as no lines, so ReadValue gives "" and WriteValue creates the
            // file.
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// Returns the index of the section's header, and in index_key the key's line or -1.
        /// </summary>
        int Find(List<string> lines, string section, string key, out int index_key)
        {
            int index_section = -1;
            index_key = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // The next header after the matched section ends the search. Keys are
                    // therefore looked for only in the first matching section, and a later section
                    // of the same name is ignored.
                    if (index_section >= 0)
                    {
                        break;
                    }
                    // Section and key names match ignoring case and surrounding spaces, so
                    // "[Main]" matches section "main".
                    if (line.Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase))
                    {
                        index_section = i;
                    }
                }
                else if (index_section >= 0 && line.Contains("=")
                    && line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    // There is no break here, so if a key appears twice in the section, the last
                    // one wins.
                    index_key = i;
                }
            }
            return index_section;
        }

        public string ReadValue(string section, string key)
        {
            List<string> lines = Read_Lines();
            int index_key;
            Find(lines, section, key, out index_key);
            if (index_key < 0)
            {
                return "";
            }
            // The value is everything after the first '=', trimmed: "url = a=b" gives "a=b".
            return lines[index_key].Substring(lines[index_key].IndexOf('=') + 1).Trim();
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = Read_Lines();
            int index_key;
            int index_section = Find(lines, section, key, out index_key);
            string entry = key + "=" + value;
            if (index_key >= 0)
            {
                // The whole line is replaced, so the key takes the caller's casing and any spacing
                // around '=' is lost.
                lines[index_key] = entry;
            }
            else if (index_section >= 0)
            {
                // A new key goes right after the header, ahead of the section's other keys.
                lines.Insert(index_section + 1, entry);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            File.WriteAllLines(path, lines.ToArray());
        }
    }
}
