namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    /// <summary>
    ///   Een sterk getypeerde resource-klasse voor het opzoeken van gelokaliseerde tekenreeksen, enz.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door een hulpprogramma, zoals ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand en voert u vervolgens ResGen
    // opnieuw uit en werkt u het .Designer.cs-bestand bij..
    public partial class BiztaxEnums {
        
        /// <summary>
        ///   Looks up a localized string similar to 613.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_613 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_613", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 619.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_619 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_619", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 62.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_62 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_62", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to 6201.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6201", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 6202.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6203.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6203 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6209.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6209 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 63.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_63 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 631.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_631 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_631", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6311.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6312.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 639.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_639 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_639", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6391.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6391 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6399.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6399 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6399", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 641.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_641 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_641", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6411.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6411 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6419.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6419 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 642.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_642 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_642", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 643.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_643 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_643", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 649.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_649 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_649", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6491.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6491 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6491", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6492.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6492 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6492", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64921.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64921 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64921", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64922.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64922 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64922", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64929.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64929 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64929", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6499.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6499 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6499", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64991.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64991 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64991", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64992.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64992 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64992", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 64999.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_64999 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_64999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 65.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_65 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 651.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_651 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_651", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6511.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6511 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 65111.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_65111 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_65111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 65112.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_65112 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_65112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6512.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6512 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 65121.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_65121 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_65121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 65122.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_65122 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_65122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 652.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_652 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 653.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_653 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 66.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_66 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 661.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_661 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_661", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6611.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6611 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6611", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6612.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6612 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6612", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6619.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6619 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6619", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 66191.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_66191 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_66191", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 66199.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_66199 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_66199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 662.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_662 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_662", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6621.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6621 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6621", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6622.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6622 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6622", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6629.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6629 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6629", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 663.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_663 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_663", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 681.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_681 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_681", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 682.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_682 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_682", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68201.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68202.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68203.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68203 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68204.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68204 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 683.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_683 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_683", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6831.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6831 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68311.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68312.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6832.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_6832 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_6832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68321.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68321 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 68322.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_68322 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_68322", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 691.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_691 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_691", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 69101.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69101 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69102.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69102 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69103.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69103 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69109.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69109 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 692.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_692 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_692", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69201.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69202.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 69203.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_69203 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_69203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 70.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_70 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 701.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_701 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 702.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_702 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7021.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7021 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7022.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7022 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 711.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_711 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7111.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7111 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71111.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71111 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71112.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71112 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71113.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71113 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7112.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7112 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71121.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71121 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71122.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71122 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 712.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_712 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71201.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 71209.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_71209 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_71209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 72.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_72 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 721.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_721 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7211.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7211 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7219.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7219 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 722.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_722 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 73.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_73 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 731.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_731 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7311.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7312.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 732.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_732 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 741.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_741 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_741", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74101.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74101 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74102.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74102 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74103.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74103 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74104.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74104 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74105.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74105 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74109.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74109 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 742.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_742 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_742", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74201.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74202.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74209.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74209 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 743.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_743 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_743", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 749.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_749 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_749", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 74901.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_74901 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_74901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 75.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_75 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 771.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_771 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_771", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7711.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7711 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7712.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7712 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 772.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_772 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_772", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7721.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7721 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7722.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7722 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7729.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7729 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7729", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77291.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77291 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77291", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77292.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77292 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77292", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77293.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77293 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77293", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77294.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77294 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77294", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77295.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77295 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77295", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77296.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77296 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77296", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77299.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77299 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77299", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 773.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_773 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_773", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7731.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7731 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7732.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7732 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7733.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7733 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7733", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7734.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7734 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7734", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7735.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7735 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7735", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7739.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7739 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7739", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77391.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77391 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77392.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77392 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77392", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77393.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77393 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77393", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77394.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77394 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77394", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 77399.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_77399 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_77399", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 774.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_774 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_774", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 78.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_78 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 781.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_781 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_781", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 782.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_782 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_782", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 783.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_783 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_783", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 79.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_79 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 791.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_791 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_791", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7911.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7911 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7912.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_7912 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_7912", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 799.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_799 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_799", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 79901.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_79901 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_79901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 79909.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_79909 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_79909", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 80.
        /// </summary>
        public static string EntityIndustrySector_IndustrySectorCode_80 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_80", resourceCulture);
            }
        }
    }
}
