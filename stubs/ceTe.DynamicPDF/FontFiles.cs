// Stand-in for the ceTe.DynamicPDF library: finds TrueType files on the machine for the standard
// fonts Helvetica and Times, because PDFsharp embeds the fonts it draws with.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace ceTe.DynamicPDF
{
    internal class FontFiles : IFontResolver
    {
        internal const string Sans = "Helvetica";
        internal const string Serif = "Times";

        private static readonly object Lock = new object();
        private static bool _registered;

        // File names tried in order: Windows, Liberation (metric equal to Helvetica/Times), DejaVu.
        private static readonly Dictionary<string, string[]> Candidates = new Dictionary<string, string[]>
        {
            { Sans, new[] { "arial.ttf", "LiberationSans-Regular.ttf", "DejaVuSans.ttf" } },
            { Sans + "#b", new[] { "arialbd.ttf", "LiberationSans-Bold.ttf", "DejaVuSans-Bold.ttf" } },
            { Serif, new[] { "times.ttf", "LiberationSerif-Regular.ttf", "DejaVuSerif.ttf" } },
            { Serif + "#b", new[] { "timesbd.ttf", "LiberationSerif-Bold.ttf", "DejaVuSerif-Bold.ttf" } }
        };

        internal static void Register()
        {
            lock (Lock)
            {
                if (_registered) return;
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new FontFiles();
                _registered = true;
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            var family = familyName.StartsWith("Times", StringComparison.OrdinalIgnoreCase) ? Serif : Sans;
            return new FontResolverInfo(bold ? family + "#b" : family);
        }

        public byte[] GetFont(string faceName)
        {
            var folders = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" }
                .Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)).ToList();
            foreach (var name in Candidates[faceName])
            {
                foreach (var folder in folders)
                {
                    var file = Directory.EnumerateFiles(folder, "*.ttf", SearchOption.AllDirectories)
                        .FirstOrDefault(f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase));
                    if (file != null)
                        return File.ReadAllBytes(file);
                }
            }
            // Drawing fails here when none of the files is found, whereas DynamicPDF draws
            // Helvetica and Times as standard PDF fonts that need no font file.
            throw new FileNotFoundException("No TrueType font found for " + faceName + " (install e.g. fonts-dejavu-core).");
        }
    }
}
