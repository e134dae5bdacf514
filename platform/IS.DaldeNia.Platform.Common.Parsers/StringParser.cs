using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary> Разбивка текста на строки заданной длины (для бланков с линованными строками). </summary>
    public static class StringParser
    {
        /// <summary>
        /// Разбивает текст по словам на count строк; длина i-й строки не больше lengths[i]
        /// (последняя длина действует для остальных строк). Строк всегда count; не поместившийся
        /// текст дописывается в последнюю строку.
        /// </summary>
        public static List<string> GetSplit(int count, string text, params int[] lengths)
        {
            var words = (text ?? string.Empty).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return Fill(count, new List<string[]> { words }, i => LengthAt(lengths, i));
        }

        /// <summary>
        /// Разбивает текст на count строк длиной не больше length. Первые maxNewLinesCount абзацев
        /// текста начинаются с новой строки, остальные переносы строк заменяются пробелами.
        /// </summary>
        public static List<string> GetSplitWithDifferentSize(int count, string text, int length, int maxNewLinesCount)
        {
            var paragraphs = (text ?? string.Empty).Replace("\r", string.Empty).Split('\n').ToList();
            if (maxNewLinesCount > 0 && paragraphs.Count > maxNewLinesCount)
            {
                var tail = string.Join(" ", paragraphs.Skip(maxNewLinesCount - 1));
                paragraphs = paragraphs.Take(maxNewLinesCount - 1).Concat(new[] { tail }).ToList();
            }
            var split = paragraphs.Select(p => p.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
            return Fill(count, split, i => length);
        }

        /// <summary>
        /// Разбивает текст по словам на строки шириной (в пикселях шрифта font) не больше widths[i]; строк - widths.Length.
        /// Если текст не помещается и isEnableMinWidth, шрифт уменьшается (по 0,5 пт, не меньше minFontSize);
        /// в font возвращается шрифт, которым текст разбит. Не поместившийся текст дописывается в последнюю строку.
        /// </summary>
        public static void GetSplit(string text, int[] widths, ref List<StringBuilder> strs, ref Font font, bool isEnableMinWidth = false, float minFontSize = 8)
        {
            var words = (text ?? string.Empty).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var count = widths == null ? 0 : widths.Length;
            var current = font;
            while (true)
            {
                var f = current;
                var lines = SplitByWidth(words, w => TextRenderer.MeasureText(w, f).Width, i => i < count ? widths[i] : int.MaxValue);
                var fits = lines.Count <= count;
                if (fits || !isEnableMinWidth || current.Size - 0.5f < minFontSize)
                {
                    strs = new List<StringBuilder>();
                    for (var i = 0; i < count; i++)
                        strs.Add(new StringBuilder(i < lines.Count ? (i == count - 1 ? string.Join(" ", lines.Skip(i)) : lines[i]) : string.Empty));
                    font = current;
                    return;
                }
                current = new Font(current.FontFamily, current.Size - 0.5f, current.Style);
            }
        }

        private static List<string> SplitByWidth(string[] words, Func<string, int> measure, Func<int, int> widthOf)
        {
            var lines = new List<string>();
            var line = string.Empty;
            foreach (var word in words)
            {
                var candidate = line.Length == 0 ? word : line + " " + word;
                if (line.Length == 0 || measure(candidate) <= widthOf(lines.Count))
                    line = candidate;
                else
                {
                    lines.Add(line);
                    line = word;
                }
            }
            if (line.Length > 0) lines.Add(line);
            return lines;
        }

        private static int LengthAt(int[] lengths, int index)
        {
            if (lengths == null || lengths.Length == 0)
                return int.MaxValue;
            return lengths[Math.Min(index, lengths.Length - 1)];
        }

        private static List<string> Fill(int count, List<string[]> paragraphs, Func<int, int> lengthOf)
        {
            var lines = new List<string>();
            var current = string.Empty;
            foreach (var paragraph in paragraphs)
            {
                if (current.Length > 0)
                {
                    lines.Add(current);
                    current = string.Empty;
                }
                foreach (var word in paragraph)
                {
                    var candidate = current.Length == 0 ? word : current + " " + word;
                    if (candidate.Length <= lengthOf(lines.Count) || current.Length == 0)
                        current = candidate;
                    else
                    {
                        lines.Add(current);
                        current = word;
                    }
                }
            }
            if (current.Length > 0)
                lines.Add(current);

            var result = lines.Take(count).ToList();
            if (count > 0 && lines.Count > count)
                result[count - 1] = string.Join(" ", lines.Skip(count - 1));
            while (result.Count < count)
                result.Add(string.Empty);
            return result;
        }
    }
}
