using System.Reflection;
using Microsoft.Win32;

namespace Velrorel.Core.DossierContainer
{
    /// <summary>
    /// Bestandsextensies van de dossiers per module (Venb, BniVen, Rpb), telkens voor het
    /// aanslagjaar (Ajr) en het inkomstenjaar (Ijr), met de filters van de bestandsdialogen.
    /// Een extensie staat zonder punt: de aanroepers zetten zelf "." ervoor.
    /// </summary>
    public static class DossierIoMetaData
    {
        public const string DossierVbExtentie = "vben";
        public const string DossierVbIjrExtentie = "vbenijr";
        public const string DossierVBniExtentie = "vbni";
        public const string DossierVBniIjrExtentie = "vbniijr";
        public const string DossierVRpbExtentie = "vrpb";
        public const string DossierVRpbIjrExtentie = "vrpbijr";

        /// <summary>
        /// Openen toont ook de Ijr-dossiers: DossierManager neemt die over als nieuw Ajr-dossier.
        /// </summary>
        public static string OpenFileDialogDescriptionVb => Filter(DossierVbExtentie, DossierVbIjrExtentie);
        public static string SaveFileDialogDescriptionVb => Filter(DossierVbExtentie);
        public static string OpenFileDialogDescriptionVbBni => Filter(DossierVBniExtentie, DossierVBniIjrExtentie);
        public static string SaveFileDialogDescriptionVbBni => Filter(DossierVBniExtentie);
        public static string OpenFileDialogDescriptionVbRpb => Filter(DossierVRpbExtentie, DossierVRpbIjrExtentie);
        public static string SaveFileDialogDescriptionVbRpb => Filter(DossierVRpbExtentie);

        /// <summary>
        /// Koppelt de Rpb-extensie aan het lopende programma, voor de huidige gebruiker
        /// (HKCU\Software\Classes), zodat een dubbelklik het dossier in Rpb opent.
        /// </summary>
        public static void AssociateVRpb()
        {
            Associate(DossierVRpbExtentie, "Velrorel.Rpb.Dossier", Assembly.GetEntryAssembly().Location);
        }

        /// <summary>
        /// "Velrorel 7i-bestanden (*.vben;*.vbenijr)|*.vben;*.vbenijr"
        /// </summary>
        private static string Filter(params string[] extenties)
        {
            var patroon = string.Join(";", System.Array.ConvertAll(extenties, e => "*." + e));
            return string.Format("{0} ({1})|{1}", DossierDialogTranslations.VelrorelFileDescription, patroon);
        }

        private static void Associate(string extentie, string progId, string exe)
        {
            using (var classes = Registry.CurrentUser.CreateSubKey(@"Software\Classes"))
            {
                using (var extKey = classes.CreateSubKey("." + extentie))
                    extKey.SetValue(string.Empty, progId);

                using (var command = classes.CreateSubKey(progId + @"\shell\open\command"))
                    command.SetValue(string.Empty, string.Format("\"{0}\" \"%1\"", exe));
            }
        }
    }
}
