using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public static class GlobalFunctions
    {
        /// <summary>
        /// Mod-97 check digits of a rubriek number, with the dash: "1250" gives "-11".
        /// </summary>
        public static string BerekenControleCijfer(string rubriekNummer)
        {
            long nummer;
            if (!long.TryParse(rubriekNummer, out nummer))
                return string.Empty;

            return string.Format("-{0:00}", 97 - nummer % 97);
        }

        /// <summary>
        /// A client number that is not a positive number belongs to no registered customer (the
        /// licence needs K &gt; 0), so the update server has nothing to answer for it.
        /// </summary>
        public static bool IsKlantWithoutUpdates(string klant)
        {
            int nummer;
            return !int.TryParse(klant, out nummer) || nummer <= 0;
        }

        /// <summary>
        /// The Windows installation id; empty where the machine has none.
        /// </summary>
        public static string GetMachineGuid()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    return key?.GetValue("MachineGuid") as string ?? string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// KeyDown handler of the input controls: Enter moves on to the next control, as Tab does
        /// (Shift+Enter to the previous one).
        /// </summary>
        public static void SendEnterAsTab_KeyDown(object sender, KeyEventArgs e)
        {
            var control = sender as Control;
            if (e.KeyCode != Keys.Enter || control == null)
                return;

            e.SuppressKeyPress = true;
            control.TopLevelControl?.SelectNextControl(control, !e.Shift, true, true, true);
        }

        /// <summary>
        /// KeyDown handler of the number boxes: the decimal key of the numeric keypad types the
        /// decimal comma.
        /// </summary>
        public static void SendDotAsComma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Decimal)
                return;

            e.SuppressKeyPress = true;
            SendKeys.Send(",");
        }
    }
}
