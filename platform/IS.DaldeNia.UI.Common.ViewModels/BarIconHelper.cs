/*
 * Loads toolbar glyphs from paths relative to the application folder and caches each one by its
 * path string, so repeated requests return the same Image object. If the path is empty or the file
 * is missing, it draws a placeholder square instead, with the file name's first letter centred in
 * it. The static cache is guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Значки команд панели инструментов. </summary>
    public static class BarIconHelper
    {
        /// <summary>
        /// Entries are never removed, so every caller shares one Image per path and disposing it
        /// affects all later users.
        /// </summary>
        private static readonly Dictionary<string, Image> _cache = new Dictionary<string, Image>();

        /// <summary>
        /// Значок по пути относительно папки программы (например "/Images/Icons16/add2_16.png");
        /// если файла нет - пустой прозрачный значок размера, указанного в пути (16 или 32).
        /// </summary>
        public static Image GetGlyph(string path)
        {
            if (path == null) path = string.Empty;
            lock (_cache)
            {
                Image image;
                if (_cache.TryGetValue(path, out image))
                    return image;
                // Trimming leading slashes keeps Path.Combine from treating
                // "/Images/Icons16/add2_16.png" as rooted, which would drop the application
                // folder.
                var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.TrimStart('/', '\\').Replace('/', Path.DirectorySeparatorChar));
                if (path.Length > 0 && File.Exists(file))
                {
                    // The Bitmap copy stays valid after the stream is disposed, and the file is
                    // not kept locked.
                    using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                        image = new Bitmap(Image.FromStream(stream));
                }
                else
                {
                    // Any "32" in the path, for example "/Images/Icons32/printer_32.png", gives a
                    // 32-pixel square; otherwise 16.
                    var size = path.Contains("32") ? 32 : 16;
                    image = new Bitmap(size, size);
                    // рисунков нет: значок - первая буква имени файла, чтобы кнопка без подписи была видна
                    var name = Path.GetFileNameWithoutExtension(file);
                    // An empty path gives an empty name, so the glyph stays a blank transparent
                    // bitmap.
                    if (name.Length > 0)
                        using (var g = Graphics.FromImage(image))
                        using (var font = new Font(FontFamily.GenericSansSerif, size / 2f, FontStyle.Bold, GraphicsUnit.Pixel))
                        {
                            g.DrawRectangle(Pens.Gray, 0, 0, size - 1, size - 1);
                            var letter = char.ToUpperInvariant(name[0]).ToString();
                            var measured = g.MeasureString(letter, font);
                            g.DrawString(letter, font, Brushes.DimGray, (size - measured.Width) / 2, (size - measured.Height) / 2);
                        }
                }
                _cache[path] = image;
                return image;
            }
        }
    }
}
