/*
 * A text editor that turns typed input into scan events. On each key release without modifiers, it
 * appends the key's character to the current text. Once the configured suffix appears, it cuts the
 * text there, strips the prefix, raises CodeScanned with what remains and empties the editor.
 * Prefix and Suffix are stored with backslash escapes, which are turned into control characters on
 * every key.
 */
using DevExpress.XtraEditors;

using elmeTia.Controls.KeyboardScanner.Interface;
using elmeTia.Controls.KeyboardScanner.Utilities;

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.KeyboardScanner.View
{
    [ToolboxItem(true)]
    public class Cl_KeyboardScanner : TextEdit, I_CodeScanned
    {
        /// <summary>
        /// Rebuilt from Text on each key release, so it carries nothing over between keys.
        /// </summary>
        string vrlBuffer = string.Empty;

        public Cl_KeyboardScanner()
        {
            Prefix = string.Empty;
            // Stored as the two characters backslash and r; UpdateSpecialCharacters turns them
            // into a carriage return.
            Suffix = "\\r";
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            /*
                * http://msdn.microsoft.com/en-us/library/system.windows.forms.keys.aspx
                * UWAGA - nie używac enumeratora, ponieważ nie wykrywa znaku '
                * na klawiaturze rosyjskiej. Dlatego trzeba używac wartości liczbowej
                * To oznacza zero modifikatorów.
                * Jeżeli jest inaczej, to jest to raczej ludzki X.
                */

            if (e.Modifiers == (Keys)0)
            {
                // Converted on every key, so a Prefix or Suffix changed at run time takes effect
                // on the next key.
                String prefix = UpdateSpecialCharacters(Prefix);
                String suffix = UpdateSpecialCharacters(Suffix);

                vrlBuffer = Text;
                // The Enter key's KeyValue is 13, a carriage return, so with the default suffix
                // Enter completes the code: the text ABC plus Enter gives ABC followed by a
                // carriage return.
                vrlBuffer += ((Char)e.KeyValue).ToString();

                Int32 endIndex = vrlBuffer.LastIndexOf(suffix);

                // The suffix counts only after at least one character; when it is absent (-1) or
                // at the very start (0), collecting goes on. For example, ABC plus the suffix
                // gives endIndex 3 and a buffer of ABC; with prefix #, the text #ABC becomes ABC.
                if (endIndex > 0)
                {
                    vrlBuffer = vrlBuffer.Remove(endIndex);
                    if (!String.IsNullOrEmpty(prefix) && vrlBuffer.StartsWith(prefix))
                    {
                        vrlBuffer = vrlBuffer.Remove(startIndex: 0, count: prefix.Count());
                    }
                    if (CodeScanned != null && !String.IsNullOrEmpty(vrlBuffer))
                    {
                        CodeScanned.Invoke(this, new Cl_ScannerEventArgs(vrlBuffer));
                    }

                    // The editor is emptied even when no event was raised, for example when only
                    // the prefix came before the suffix.
                    Text = vrlBuffer = string.Empty;
                }
            }
        }

        private String UpdateSpecialCharacters(String vrpString)
        {
            // Only the escapes \r and \n are converted; any other text passes through unchanged.
            return vrpString.Replace("\\r", "\r").Replace("\\n", "\n");
        }

        [Description("Event wywoływany jest po odczytaniu kodu kreskowego")]
        [Category("elmeTia")]
        [Browsable(true)]
        public event ScannerEventHandler CodeScanned;

        [Description("Znak lub znaki rozpoczynające się kod kreskowy.")]
        [DefaultValue("")]
        [Category("elmeTia")]
        [Browsable(true)]
        public string Prefix { get; set; }

        [Description("Znak lub znaki kończące kod kreskowy.")]
        [DefaultValue("\\r")]
        [Category("elmeTia")]
        [Browsable(true)]
        public string Suffix { get; set; }
    }
}
