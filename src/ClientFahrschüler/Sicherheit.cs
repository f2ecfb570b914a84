/*
 * Runs a startup check that finds the current assembly among the process's loaded modules and
 * passes its path and base address to a native function, trying the library behind _Ext3Mirror
 * first and falling back to the one behind Ext3Mirror. If neither library can be loaded, the user
 * sees a message box and the WinForms Application is asked to exit. The constructors shown in this
 * program call Pruefen, and the postponeadds flag makes every call after the first return at once.
 * Two helpers transform strings, one by inverting each character's low byte and one by decoding
 * Base64 as UTF-16.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace ClientFahrschüler
{
	internal class Sicherheit
	{
        static bool nativebug;

        internal static DateTime Zeitpunkt;

        internal static double Wert;

        [DllImport("Umweltzonen_nat.dll")] internal static extern bool Ext3Mirror([MarshalAs(UnmanagedType.BStr)]string ExecPath, int BaseAddress);
        [DllImport("Umweltzonen_nat64.dll")] internal static extern bool _Ext3Mirror([MarshalAs(UnmanagedType.BStr)]string ExecPath, int BaseAddress);

        [DllImport("Umweltzonen_nat.dll")] internal static extern void RangeExecPage([MarshalAs(UnmanagedType.BStr)]string aVald);


        internal static void FarAllocPage(bool token)
        {
        }

        /// <summary>
        /// Maps each character to 255 minus its low byte, so 'A' (65) becomes (char)190; applying
        /// it twice restores any string whose characters are all below 256, and empty input gives
        /// an empty string.
        /// </summary>
        internal static string FixPoolRange(string iStrings)
        {
            string result = "";
            for (int i = 0; i < iStrings.Length; i++)
                result += (char)(255 - (byte)iStrings[i]);
            return result;
        }

        internal static string CellRange(string cell)
        {
            // Expects Base64 of UTF-16 little-endian bytes, since Encoding.Unicode is that
            // encoding; input that is not valid Base64 throws FormatException.
            byte[] enc_byte = System.Convert.FromBase64String(cell);
            return System.Text.Encoding.Unicode.GetString(enc_byte, 0, enc_byte.Length);
        }
        #region Others
        static bool activebug = false;
        static bool postponeadds = false;
        static bool animebug = false;
        #endregion

        internal static int NsiADsMethods()
        {
            return 0;
        }

        internal static object NsiCallbackAddress()
        {
            return null;
        }

        internal static void Stop() { }

        internal static void Pruefen()
        {
            // Laufzeitüberprüfungen dieser Methode...
            if (!postponeadds)
            {
                // The flag is set before any work, so later calls skip the check even if this
                // first one throws.
                postponeadds = true;

                string t = typeof(ClientFahrschüler.Sicherheit).Assembly.Location.ToString();
                int j = 0;
                System.Diagnostics.Process i2 = System.Diagnostics.Process.GetCurrentProcess();

                for (int i = 0; i < i2.Modules.Count; ++i)
                {
                    try
                    {
                        if (i2.Modules[i].FileName.ToString() == t.ToString())
                        {
                            j = i2.Modules[i].BaseAddress.ToInt32();

                            bool okk, ok;

                            try
                            {
                                // A DllNotFoundException here drops to the other library; any
                                // other exception from the native call is not caught here and
                                // leaves Pruefen.
                                okk = _Ext3Mirror(t, j);
                            }
                            catch (DllNotFoundException)
                            {
                                try
                                {
                                    ok = Ext3Mirror(t, j);
                                }
                                catch (DllNotFoundException)
                                {
                                    try
                                    {
                                        MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'Umweltzonen_nat.dll' not found!");
                                        Application.Exit();
                                        Application.DoEvents();
                                    }
                                    catch
                                    { }
                                }
                            }
                            // The loop stops after the first module whose file name equals the
                            // assembly location, whether or not the native call succeeded.
                            break;
                        }
                    }
                    catch (DllNotFoundException)
                    {
                    }
                }
            }
        }
    }
}
