/*
 * Keeps [section] key=value settings in a text file at path, rereading the whole file with the
 * system default encoding on every call, so nothing but the path is held between calls. Section
 * and key names match case-insensitively after trimming. A write changes or adds one line and then
 * rewrites every line.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZENNOZO
{
    /// <summary>
    /// 读写 ini 配置文件([节] 键=值);读不到的键返回空串。
    /// </summary>
    public class INIFile
    {
        public string path;

        public INIFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            // A missing file starts as an empty list, so the first write creates the file with the
            // header and the pair.
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            int sectionAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Reaching the next header after the target section means the key is not in
                    // that section, so the pair goes just before that header. For example, writing
                    // a/y=2 into [a], x=1, [b] puts y=2 at index 2.
                    if (sectionAt >= 0)
                    {
                        lines.Insert(i, Key + "=" + Value);
                        File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                        return;
                    }
                    if (string.Compare(line.Substring(1, line.Length - 2).Trim(), Section, true) == 0)
                    {
                        sectionAt = i;
                    }
                }
                else if (sectionAt >= 0 && line.Contains("=") && string.Compare(line.Substring(0, line.IndexOf('=')).Trim(), Key, true) == 0)
                {
                    lines[i] = Key + "=" + Value;
                    File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                    return;
                }
            }
            // The loop reached the end: the header is added only if the section never appeared,
            // then the pair is appended.
            if (sectionAt < 0)
            {
                lines.Add("[" + Section + "]");
            }
            lines.Add(Key + "=" + Value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        /// <summary>
        /// Returns the trimmed text after the first '=' of the first matching key in the section,
        /// so "k = a=b" gives "a=b".
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Compare(line.Substring(1, line.Length - 2).Trim(), Section, true) == 0;
                }
                else if (inSection && line.Contains("=") && string.Compare(line.Substring(0, line.IndexOf('=')).Trim(), Key, true) == 0)
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }
    }
}
