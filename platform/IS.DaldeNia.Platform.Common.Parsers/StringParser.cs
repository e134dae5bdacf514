using System;
using System.Collections.Generic;
using System.Linq;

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
        public static List<string> GetSplit(int count, string text, int[] lengths)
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
