/*
 * Wraps a FileDialog so that its places bar shows folders chosen by the caller, without touching
 * the user's real registry settings. The constructor turns off the dialog's upgraded style. It
 * then creates a scratch key under HKEY_CURRENT_USER and redirects HKEY_CURRENT_USER for this
 * process to that key. SetPlaces writes the PlacesBar policy while the redirection is active, so
 * the policy lands under the scratch key. Dispose removes the redirection and deletes the scratch
 * key, so it belongs after the dialog has been shown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using NLog;
using WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.GUI
{
    [ComVisible(true)]
    public class FileDialogDecoratorMyPlaces<T> : IDisposable where T: FileDialog
    {
        public T DecoratedDialog { get; private set; }
        
        /// <summary>
        /// Handle to the scratch key, filled in by RegCreateKeyA. It stays open while the
        /// redirection is active and is closed in Dispose.
        /// </summary>
        private readonly uint overriddenKey;
        private readonly string fakekey;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private const string keyPlacesBar = @"Software\Microsoft\Windows\CurrentVersion\Policies\ComDlg32\PlacesBar";

        /// <summary>
        /// The default scratch key name is the product name followed by 2021 and MyPlaces; for
        /// example, a product named Foo gives Foo2021MyPlaces.
        /// </summary>
        public FileDialogDecoratorMyPlaces(T decoratedDialog) : 
            this(decoratedDialog, String.Format("{0}{1}MyPlaces", Application.ProductName, 2021))
        {}


        public FileDialogDecoratorMyPlaces(T decoratedDialog, string fakekey )
        {
            DecoratedDialog = decoratedDialog;
            this.fakekey = fakekey;
            //HACK: Turn 'AutoUpgradeEnabled' off:
            PropertyInfo propAutoUpgradeEnabled = typeof(T).GetProperty("AutoUpgradeEnabled");
            if(propAutoUpgradeEnabled != null)
            {
                propAutoUpgradeEnabled.SetValue(DecoratedDialog,false,null);
            }
            // Registry bedrog:
            try
            {
                // Created before the override is installed, so the scratch key lives in the real
                // user hive, which is where Dispose later looks for it and deletes it.
                Registry.CurrentUser.CreateSubKey(fakekey);
                Win32.RegCreateKeyA(Win32.HKEY_CURRENT_USER, fakekey, ref overriddenKey);
                Win32.RegOverridePredefKey(Win32.HKEY_CURRENT_USER, overriddenKey);
            }
            catch (Exception e)
            {
                logger.WarnException("FileDecorator constructor: registry hack failed", e);
            }
            
           
        }

        public FileDialogDecoratorMyPlaces(T decoratedDialog, string[] places) : this(decoratedDialog)
        {
                // Runs after the chained constructor has installed the redirection, so the places
                // are written beneath the scratch key.
                SetPlaces(places);
        }


        public FileDialogDecoratorMyPlaces(T decoratedDialog, string fakekey, string[] places) : this(decoratedDialog, fakekey)
        {
            // As above, the chained constructor has already redirected HKEY_CURRENT_USER before
            // the places are written.
            SetPlaces(places);
        }


        public void SetPlaces(string[] places)
        {
            try
            {
                // Any existing list is removed first so that places from an earlier call do not
                // remain. Any failure here is only logged.
                if (Registry.CurrentUser.OpenSubKey(keyPlacesBar) != null)
                    Registry.CurrentUser.DeleteSubKey(keyPlacesBar);

                RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPlacesBar);
                // tree contains all the places
                int i = 0;
                // The counter advances only for folders that exist, so the numbering has no gaps:
                // C:\A (existing), Q:\gone and C:\B (existing) yield Place0 and Place1.
                foreach (var place in places)
                {
                    if (Directory.Exists(place))
                        key.SetValue("Place" + i++, place);
                }
            }
            catch (Exception e)
            {
                logger.WarnException("Setting custom 'My Places' in registry failed.", e);
            }
        }


        public void Dispose()
        {
            try
            {
                // Passing 0 restores the normal HKEY_CURRENT_USER mapping. This must come first,
                // or the subkey lookup and deletion below would resolve inside the scratch key
                // itself.
                Win32.RegOverridePredefKey(Win32.HKEY_CURRENT_USER, 0u);
                Win32.RegCloseKey(overriddenKey);
                if (Array.IndexOf(Registry.CurrentUser.GetSubKeyNames(), fakekey) != -1)
                {
                    Registry.CurrentUser.DeleteSubKeyTree(fakekey);
                }
            }
            catch (Exception e)
            {
                logger.WarnException("FileDecorator dispose: registry deletesubkey failed", e);
                return;
            }
           
        }
    }
}
