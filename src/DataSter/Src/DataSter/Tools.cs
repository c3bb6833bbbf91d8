using System;
using System.IO;
using System.Text.RegularExpressions;

namespace DataSter {
    public static class Tools
    {
        public static string TimeStamp()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        // Paths are built mixing "\\" and "//": give back one path with one separator
        // (a leading double separator, as in a network share, is kept)
        public static string NormalizePath(string path)
        {
            string sep = Path.DirectorySeparatorChar.ToString();
            string oneKind = path.Replace("/", sep).Replace("\\", sep);
            return Regex.Replace(oneKind, "(?<!^)" + Regex.Escape(sep) + "+", sep);
        }

        // The rest of the line after key, empty where the key is absent
        public static string GetStringAfter(string text, string key)
        {
            int start = text.IndexOf(key, StringComparison.Ordinal);
            if (start < 0)
                return string.Empty;
            start += key.Length;
            int end = text.IndexOfAny(new char[] { '\r', '\n' }, start);
            return (end < 0 ? text.Substring(start) : text.Substring(start, end - start)).Trim();
        }

        // A free file name beside an existing one: "name(1).ext", "name(2).ext", ...
        public static string AutoIncrementOnOverwrite(string path)
        {
            string extension = Path.GetExtension(path);
            string stem = path.Substring(0, path.Length - extension.Length);
            string free = path;
            for (int count = 1; File.Exists(free); count++)
                free = stem + "(" + count + ")" + extension;
            return free;
        }
    }
}
