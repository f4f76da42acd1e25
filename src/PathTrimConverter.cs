/*
 * Shortens a long rooted path for display by dropping leading directories after the root, marking
 * the gap with "..." and keeping the root and the file name. It converts one way only.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace Converters
{
    /// <summary>
    /// Це для того, щоб у призначену для вигляду комірку помістився весь рядок шляху з назвою файла.
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class PathTrimConverter : IValueConverter
    {
        /// <summary>
        /// Maximum length of the shown text. The constructor sets it to 50.
        /// </summary>
        public int SymbolCount { get; set; }

        public PathTrimConverter()
        {
            this.SymbolCount = 50;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            var path = value.ToString();
            if (path.Length <= SymbolCount)
                return path;

            var pathRoot = Path.GetPathRoot(path);
            // A relative path has no root to keep, so the original value is returned unchanged.
            if (string.IsNullOrWhiteSpace(pathRoot))
                return value;

            var fileName = Path.GetFileName(path);
            var pathTail = Path.GetDirectoryName(path).Substring(pathRoot.Length);
            var result = path;
            // Removes the shortest prefix up to and including the first separator, or the whole
            // tail once no separator is left, so each pass drops one leading directory.
            var pattern = string.Format(@"^.*?(\{0}|[^\{0}]$)", Path.DirectorySeparatorChar);
            // With a limit of 15, C:\a\bb\ccc\file.txt goes through tails bb\ccc and ccc, then an
            // empty tail, ending as C:\...\file.txt. A long file name can still leave the result
            // over the limit.
            while (result.Length > SymbolCount && pathTail.Length > 0)
            {
                pathTail = Regex.Replace(pathTail, pattern, string.Empty);
                result = Path.Combine(pathRoot, "...", pathTail, fileName);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
