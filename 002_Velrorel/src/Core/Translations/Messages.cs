namespace Velrorel.Core.Translations {
    /// <summary>
    ///   Strongly-typed resource class for the messages of the core domain (rubriek restrictions,
    ///   annex tables, files).
    /// </summary>
    public class Messages {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Messages() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Velrorel.Core.Translations.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }


        /// <summary>
        ///   Looks up a localized string similar to Het bestand bestaat niet.
        /// </summary>
        public static string BestandBestaatNiet {
            get {
                return ResourceManager.GetString("BestandBestaatNiet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Elke rij moet een andere combinatie van waarden hebben.
        /// </summary>
        public static string BijlageCombinatieRijVerschillend {
            get {
                return ResourceManager.GetString("BijlageCombinatieRijVerschillend", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dit dossier werd bewaard met een recentere versie van Velrorel ({0}) en kan met deze versie niet geopend worden.
        /// </summary>
        public static string DossierVersionHogerDanVelrorelVersion {
            get {
                return ResourceManager.GetString("DossierVersionHogerDanVelrorelVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ja
        /// </summary>
        public static string Ja {
            get {
                return ResourceManager.GetString("Ja", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NieuwDossier.
        /// </summary>
        public static string NieuwDossier {
            get {
                return ResourceManager.GetString("NieuwDossier", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Foutieve waarde.
        /// </summary>
        public static string RubriekFoutief {
            get {
                return ResourceManager.GetString("RubriekFoutief", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximaal {0} tekens.
        /// </summary>
        public static string RubriekStringMaxLengthError {
            get {
                return ResourceManager.GetString("RubriekStringMaxLengthError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minstens {0} tekens.
        /// </summary>
        public static string RubriekStringMinLengthError {
            get {
                return ResourceManager.GetString("RubriekStringMinLengthError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deze functie is niet beschikbaar in de voorlopige versie.
        /// </summary>
        public static string NietInVoorlopigeVersie {
            get {
                return ResourceManager.GetString("NietInVoorlopigeVersie", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Voorlopige versie
        /// </summary>
        public static string T_Voorlopige_versie {
            get {
                return ResourceManager.GetString("T_Voorlopige_versie", resourceCulture);
            }
        }
    }
}
