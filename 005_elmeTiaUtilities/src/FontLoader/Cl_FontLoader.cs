/*
 * Loads font families from byte-array resources into private font collections and shares them by
 * name, with a reference count, in dictionaries common to the whole process. The first LoadFont
 * for a name copies the bytes into unmanaged memory and builds a collection. Later loads of that
 * name reuse it and raise the count. Dispose(name) lowers the count and, at zero, disposes the
 * collection and frees the memory, so each LoadFont should be matched by one Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;

namespace elmeTia.Utilities.FontLoader
{
    public class Cl_FontLoader
    {
        private readonly object _syncObject = new object();
        /// <summary>
        /// These three dictionaries are keyed by font name and kept in step: the collection, its
        /// load count and its unmanaged memory block are added together and removed together.
        /// </summary>
        private static readonly Dictionary<string, PrivateFontCollection> vrsFontCollections = new Dictionary<string, PrivateFontCollection>();
        private static readonly Dictionary<string, int> vrsCountLoadedFonts = new Dictionary<string, int>();
        private static readonly Dictionary<string, IntPtr> vrsFontMemory = new Dictionary<string, IntPtr>();

        private bool vrcDisposed;

        public FontFamily LoadFont(ResourceManager vrpResourceManager, string vrpFontName)
        {
            lock (_syncObject)
            {
                // For example, two loads of the same name give a count of 2; the first Dispose
                // brings it to 1 and keeps the font in memory.
                if (vrsFontCollections.ContainsKey(vrpFontName))
                {
                    vrsCountLoadedFonts[vrpFontName]++;
                    return vrsFontCollections[vrpFontName].Families[0];
                }

                // Reads the resource set for the current UI culture, creating it if needed and
                // falling back to parent cultures.
                foreach (System.Collections.DictionaryEntry vrlResource in vrpResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true))
                {
                    if (vrlResource.Key.ToString() == vrpFontName && vrlResource.Value is byte[])
                    {
                        byte[] lrlFont = (byte[])vrlResource.Value;

                        int lrlLength = lrlFont.Length;
                        // AddMemoryFont needs unmanaged memory, so the bytes are copied into it,
                        // and the block is kept until the collection is disposed.
                        IntPtr lrlData = Marshal.AllocCoTaskMem(lrlLength);

                        Marshal.Copy(lrlFont, 0, lrlData, lrlLength);

                        PrivateFontCollection lrlFonts = new PrivateFontCollection();
                        lrlFonts.AddMemoryFont(lrlData, lrlLength);

                        vrsFontMemory.Add(vrpFontName, lrlData);
                        vrsFontCollections.Add(vrpFontName, lrlFonts);
                        vrsCountLoadedFonts.Add(vrpFontName, 1);
                        return lrlFonts.Families[0];
                    }
                }
                // Reached when no entry has the requested name or the matching entry is not a byte
                // array.
                throw new ArgumentException("Nie znaleziono wybranego zasobu.");
            }
        }

        public void Dispose(string vrpFontName)
        {
            lock (_syncObject)
            {
                // The flag belongs to this instance, so each Cl_FontLoader lowers a count at most
                // once; later calls on it do nothing, even for another font name. An unknown name
                // throws from the dictionary lookup.
                if (!vrcDisposed)
                {
                    vrsCountLoadedFonts[vrpFontName]--;

                    if (vrsCountLoadedFonts[vrpFontName] == 0)
                    {
                        vrsCountLoadedFonts.Remove(vrpFontName);
                        vrsFontCollections[vrpFontName].Dispose();
                        vrsFontCollections.Remove(vrpFontName);
                        Marshal.FreeCoTaskMem(vrsFontMemory[vrpFontName]);
                        vrsFontMemory.Remove(vrpFontName);
                    }

                    vrcDisposed = true;
                }
            }
        }
    }
}
