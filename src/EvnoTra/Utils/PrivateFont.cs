/*
 * Loads a bundled TrueType font from the Lib\Fonts folder as a Font in regular style at the
 * requested point size. Each public loader first records its file name in fontname, so GetFontName
 * reports the font most recently tried, and then calls loadFont. loadFont opens a new FontStream
 * and a new PrivateFontCollection on every call. On any failure, such as a missing file or a
 * family with no regular style, it writes to FontLog and returns null, so callers need their own
 * fallback.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    class PrivateFont
    {
        IOStreamController iostream;
        PrivateFontCollection pfc;
        string fontname = string.Empty; 

        public PrivateFont()
        {
        }

        public Font SansSerif(int size)
        {
            fontname = "pfcSansSerif.ttf";
            return loadFont(fontname, size);
        }

        public Font Verdana(int size)
        {
            fontname = "pfcVerdana.ttf";
            return loadFont(fontname, size);
        }

        public Font TestFont(int size)
        {
            fontname = "pfcTestFont.ttf";
            return loadFont(fontname, size);
        }

        public string GetFontName()
        {
            return fontname;
        }

        private Font loadFont(string pathname, int size)
        {
            iostream = new FontStream();
            pfc = new PrivateFontCollection();
            try
            {
                pfc.AddFontFile(iostream.FolderPath() + @"\" + pathname);
                if (pfc.Families.Length > 0 && pfc.Families[0].IsStyleAvailable(FontStyle.Regular))
                {
                    return new Font(pfc.Families[0], size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                else
                {
                    string s = string.Empty;
                    s = "Length: " + pfc.Families.Length.ToString();
                    if (!pfc.Families[0].IsStyleAvailable(FontStyle.Regular))
                    {
                        s += "\nRegular font not available";
                    }
                    // Thrown only to reach the shared catch below, which logs this message and
                    // returns null.
                    throw new Exception(s);
                }
            }
            catch (Exception e)
            {
                FontLog.Instance.Write("PrivateFont.loadFont Exception [" + e.GetType().Name + "] [" + e.Message + "]");
                return null;
            }
            finally
            {
                // The FontStream is disposed whether loading succeeded or not. The collection
                // stays in pfc until the next call replaces it.
                iostream.Dispose();
            }
        }
    }
}
