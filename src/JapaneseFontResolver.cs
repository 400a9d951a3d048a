/*
 * Supplies PDFsharp with font data: ResolveTypeface maps the family "gen shin gothic", in any
 * letter case, to the face name GenShinGothic#Medium and sends every other family to the platform
 * resolver as Consolas, keeping the bold and italic flags. PDFsharp then calls GetFont with that
 * face name, which loads the embedded font file from the assembly's resources; any other face name
 * yields null.
 */
using System;
using System.IO;
using System.Reflection;
using PdfSharp.Fonts;
using AlvaTro;

namespace AlvaTro
{
    public class JapaneseFontResolver : IFontResolver
    {
        static string JP_FONT = "AlvaTro.fonts.GenShinGothic-Monospace-Medium.ttf";

        public byte[] GetFont(string faceName)
        {
            DatabeseClass.WriteMSG("font faceName : " + faceName, 0);
            if (faceName == "GenShinGothic#Medium")
                return LoadFontData(JP_FONT);
            else
                return null;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string lowerCase = familyName.ToLower();
            DatabeseClass.WriteMSG("font Name : " + lowerCase, 0);
            if (lowerCase == "gen shin gothic")
            {
                return new FontResolverInfo("GenShinGothic#Medium");
            }

            // we handle only some families
            return PlatformFontResolver.ResolveTypeface("Consolas", isBold, isItalic);
        }
        /// <summary>
        /// Reads the whole manifest resource into one array sized from the stream length; a missing
        /// resource throws ArgumentException.
        /// </summary>
        private byte[] LoadFontData(string resourceName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            var test = assembly.GetManifestResourceNames(); //リソース名確認
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    throw new ArgumentException("No resource with name " + resourceName);

                int count = (int)stream.Length;
                byte[] data = new byte[count];
                stream.Read(data, 0, count);
                return data;
            }
        }
    }
}
