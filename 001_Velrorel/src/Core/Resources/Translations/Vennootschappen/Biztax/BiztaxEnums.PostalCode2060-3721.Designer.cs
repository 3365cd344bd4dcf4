namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BiztaxEnums {

        /// <summary>
        ///   Looks up a localized string similar to 2060 Kapellen.
        /// </summary>
        public static string PostalCode_PostalCode_2060 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2070 Burcht.
        /// </summary>
        public static string PostalCode_PostalCode_2070 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2100 Deurne.
        /// </summary>
        public static string PostalCode_PostalCode_2100 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2110 Wijnegem.
        /// </summary>
        public static string PostalCode_PostalCode_2110 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2140 Antwerpen.
        /// </summary>
        public static string PostalCode_PostalCode_2140 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2150 Borsbeek.
        /// </summary>
        public static string PostalCode_PostalCode_2150 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2160 Wommelgem.
        /// </summary>
        public static string PostalCode_PostalCode_2160 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2170 Merksem.
        /// </summary>
        public static string PostalCode_PostalCode_2170 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2180 Ekeren.
        /// </summary>
        public static string PostalCode_PostalCode_2180 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2200 Herentals.
        /// </summary>
        public static string PostalCode_PostalCode_2200 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2220 Heist-op-den-Berg.
        /// </summary>
        public static string PostalCode_PostalCode_2220 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2221 Booischot.
        /// </summary>
        public static string PostalCode_PostalCode_2221 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2222 Itegem.
        /// </summary>
        public static string PostalCode_PostalCode_2222 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2223 Wiekevorst.
        /// </summary>
        public static string PostalCode_PostalCode_2223 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2230 Herselt.
        /// </summary>
        public static string PostalCode_PostalCode_2230 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2235 Hulshout.
        /// </summary>
        public static string PostalCode_PostalCode_2235 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2240 Zandhoven.
        /// </summary>
        public static string PostalCode_PostalCode_2240 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2242 Pulderbos.
        /// </summary>
        public static string PostalCode_PostalCode_2242 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2243 Pulle.
        /// </summary>
        public static string PostalCode_PostalCode_2243 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2250 Olen.
        /// </summary>
        public static string PostalCode_PostalCode_2250 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2260 Westerlo.
        /// </summary>
        public static string PostalCode_PostalCode_2260 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2270 Herenthout.
        /// </summary>
        public static string PostalCode_PostalCode_2270 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2275 Gierle.
        /// </summary>
        public static string PostalCode_PostalCode_2275 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2275", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2280 Grobbendonk.
        /// </summary>
        public static string PostalCode_PostalCode_2280 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2288 Bouwel.
        /// </summary>
        public static string PostalCode_PostalCode_2288 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2288", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2290 Vorselaar.
        /// </summary>
        public static string PostalCode_PostalCode_2290 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2290", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2300 Turnhout.
        /// </summary>
        public static string PostalCode_PostalCode_2300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2310 Rijkevorsel.
        /// </summary>
        public static string PostalCode_PostalCode_2310 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2320 Hoogstraten.
        /// </summary>
        public static string PostalCode_PostalCode_2320 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2321 Meer.
        /// </summary>
        public static string PostalCode_PostalCode_2321 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string for postal code 2322.
        /// </summary>
        public static string PostalCode_PostalCode_2322 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2322", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string for postal code 2323.
        /// </summary>
        public static string PostalCode_PostalCode_2323 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2323", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string for postal code 2328.
        /// </summary>
        public static string PostalCode_PostalCode_2328 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2328", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2330 Merksplas.
        /// </summary>
        public static string PostalCode_PostalCode_2330 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2340 Beerse.
        /// </summary>
        public static string PostalCode_PostalCode_2340 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2350 Vosselaar.
        /// </summary>
        public static string PostalCode_PostalCode_2350 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2360 Oud-Turnhout.
        /// </summary>
        public static string PostalCode_PostalCode_2360 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2370 Arendonk.
        /// </summary>
        public static string PostalCode_PostalCode_2370 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2380 Ravels.
        /// </summary>
        public static string PostalCode_PostalCode_2380 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2381 Weelde.
        /// </summary>
        public static string PostalCode_PostalCode_2381 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2382 Poppel.
        /// </summary>
        public static string PostalCode_PostalCode_2382 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2382", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2387 Baarle-Hertog.
        /// </summary>
        public static string PostalCode_PostalCode_2387 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2387", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2390 Malle.
        /// </summary>
        public static string PostalCode_PostalCode_2390 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2400 Mol.
        /// </summary>
        public static string PostalCode_PostalCode_2400 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2430 Laakdal.
        /// </summary>
        public static string PostalCode_PostalCode_2430 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2431 Veerle.
        /// </summary>
        public static string PostalCode_PostalCode_2431 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2431", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2440 Geel.
        /// </summary>
        public static string PostalCode_PostalCode_2440 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2450 Meerhout.
        /// </summary>
        public static string PostalCode_PostalCode_2450 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2460 Tielen.
        /// </summary>
        public static string PostalCode_PostalCode_2460 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2460", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2470 Retie.
        /// </summary>
        public static string PostalCode_PostalCode_2470 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2470", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2480 Dessel.
        /// </summary>
        public static string PostalCode_PostalCode_2480 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2480", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2490 Balen.
        /// </summary>
        public static string PostalCode_PostalCode_2490 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2490", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2491 Olmen.
        /// </summary>
        public static string PostalCode_PostalCode_2491 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2491", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2500 Lier.
        /// </summary>
        public static string PostalCode_PostalCode_2500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2520 Emblem.
        /// </summary>
        public static string PostalCode_PostalCode_2520 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2520", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2530 Boechout.
        /// </summary>
        public static string PostalCode_PostalCode_2530 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2531 Vremde.
        /// </summary>
        public static string PostalCode_PostalCode_2531 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2531", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2540 Hove.
        /// </summary>
        public static string PostalCode_PostalCode_2540 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2547 Lint.
        /// </summary>
        public static string PostalCode_PostalCode_2547 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2547", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2550 Kontich.
        /// </summary>
        public static string PostalCode_PostalCode_2550 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2560 Nijlen.
        /// </summary>
        public static string PostalCode_PostalCode_2560 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2560", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2570 Duffel.
        /// </summary>
        public static string PostalCode_PostalCode_2570 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2580 Putte.
        /// </summary>
        public static string PostalCode_PostalCode_2580 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2580", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2590 Berlaar.
        /// </summary>
        public static string PostalCode_PostalCode_2590 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2590", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2600 Antwerpen.
        /// </summary>
        public static string PostalCode_PostalCode_2600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2610 Antwerpen.
        /// </summary>
        public static string PostalCode_PostalCode_2610 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2610", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2620 Antwerpen.
        /// </summary>
        public static string PostalCode_PostalCode_2620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2627 Schelle.
        /// </summary>
        public static string PostalCode_PostalCode_2627 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2627", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2630 Aartselaar.
        /// </summary>
        public static string PostalCode_PostalCode_2630 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2640 Mortsel.
        /// </summary>
        public static string PostalCode_PostalCode_2640 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2640", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2650 Edegem.
        /// </summary>
        public static string PostalCode_PostalCode_2650 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2650", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2660 Antwerpen.
        /// </summary>
        public static string PostalCode_PostalCode_2660 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2660", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2800 Mechelen.
        /// </summary>
        public static string PostalCode_PostalCode_2800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2801 Heffen.
        /// </summary>
        public static string PostalCode_PostalCode_2801 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2801", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2811 Hombeek.
        /// </summary>
        public static string PostalCode_PostalCode_2811 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2811", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2812 Muizen.
        /// </summary>
        public static string PostalCode_PostalCode_2812 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2812", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2820 Bonheiden.
        /// </summary>
        public static string PostalCode_PostalCode_2820 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2820", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2830 Willebroek.
        /// </summary>
        public static string PostalCode_PostalCode_2830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2840 Rumst.
        /// </summary>
        public static string PostalCode_PostalCode_2840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2845 Niel.
        /// </summary>
        public static string PostalCode_PostalCode_2845 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2845", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2850 Boom.
        /// </summary>
        public static string PostalCode_PostalCode_2850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2850", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2860 Sint-Katelijne-Waver.
        /// </summary>
        public static string PostalCode_PostalCode_2860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2860", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2861 Onze-Lieve-Vrouw-Waver.
        /// </summary>
        public static string PostalCode_PostalCode_2861 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2861", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2870 Puurs.
        /// </summary>
        public static string PostalCode_PostalCode_2870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2870", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2880 Bornem.
        /// </summary>
        public static string PostalCode_PostalCode_2880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2880", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2890 Sint-Amands.
        /// </summary>
        public static string PostalCode_PostalCode_2890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2890", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2900 Schoten.
        /// </summary>
        public static string PostalCode_PostalCode_2900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2910 Essen.
        /// </summary>
        public static string PostalCode_PostalCode_2910 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2920 Kalmthout.
        /// </summary>
        public static string PostalCode_PostalCode_2920 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2920", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2930 Brasschaat.
        /// </summary>
        public static string PostalCode_PostalCode_2930 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2940 Antwerpen.
        /// </summary>
        public static string PostalCode_PostalCode_2940 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2940", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2950 Kapellen.
        /// </summary>
        public static string PostalCode_PostalCode_2950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2950", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2960 Brecht.
        /// </summary>
        public static string PostalCode_PostalCode_2960 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2960", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2970 Schilde.
        /// </summary>
        public static string PostalCode_PostalCode_2970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2970", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2980 Zoersel.
        /// </summary>
        public static string PostalCode_PostalCode_2980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2980", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2990 Wuustwezel.
        /// </summary>
        public static string PostalCode_PostalCode_2990 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2990", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3000 Leuven.
        /// </summary>
        public static string PostalCode_PostalCode_3000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3001 Heverlee.
        /// </summary>
        public static string PostalCode_PostalCode_3001 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3010 Leuven.
        /// </summary>
        public static string PostalCode_PostalCode_3010 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3012 Wilsele.
        /// </summary>
        public static string PostalCode_PostalCode_3012 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3018 Wijgmaal.
        /// </summary>
        public static string PostalCode_PostalCode_3018 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3020 Herent.
        /// </summary>
        public static string PostalCode_PostalCode_3020 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3040 Huldenberg.
        /// </summary>
        public static string PostalCode_PostalCode_3040 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3050 Oud-Heverlee.
        /// </summary>
        public static string PostalCode_PostalCode_3050 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3051 Sint-Joris-Weert.
        /// </summary>
        public static string PostalCode_PostalCode_3051 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3052 Blanden.
        /// </summary>
        public static string PostalCode_PostalCode_3052 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3053 Haasrode Heverlee.
        /// </summary>
        public static string PostalCode_PostalCode_3053 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3054 Vaalbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3054 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3060 Bertem.
        /// </summary>
        public static string PostalCode_PostalCode_3060 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3061 Leefdaal.
        /// </summary>
        public static string PostalCode_PostalCode_3061 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3070 Kortenberg.
        /// </summary>
        public static string PostalCode_PostalCode_3070 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3071 Erps-Kwerps.
        /// </summary>
        public static string PostalCode_PostalCode_3071 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3070 Westmeerbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3078 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3080 Tervuren.
        /// </summary>
        public static string PostalCode_PostalCode_3080 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3090 Overijse.
        /// </summary>
        public static string PostalCode_PostalCode_3090 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3110 Rotselaar.
        /// </summary>
        public static string PostalCode_PostalCode_3110 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3111 Wezemaal.
        /// </summary>
        public static string PostalCode_PostalCode_3111 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3118 Werchter.
        /// </summary>
        public static string PostalCode_PostalCode_3118 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3120 Tremelo.
        /// </summary>
        public static string PostalCode_PostalCode_3120 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3128 Baal.
        /// </summary>
        public static string PostalCode_PostalCode_3128 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3130 Begijnendijk.
        /// </summary>
        public static string PostalCode_PostalCode_3130 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3140 Keerbergen.
        /// </summary>
        public static string PostalCode_PostalCode_3140 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3150 Haacht.
        /// </summary>
        public static string PostalCode_PostalCode_3150 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3190 Boortmeerbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3190 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3191 Hever.
        /// </summary>
        public static string PostalCode_PostalCode_3191 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3191", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3200 Aarschot.
        /// </summary>
        public static string PostalCode_PostalCode_3200 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3201 Langdorp.
        /// </summary>
        public static string PostalCode_PostalCode_3201 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3202 Rillaar.
        /// </summary>
        public static string PostalCode_PostalCode_3202 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3210 Lubbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3210 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3211 Binkom.
        /// </summary>
        public static string PostalCode_PostalCode_3211 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3212 Pellenberg.
        /// </summary>
        public static string PostalCode_PostalCode_3212 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3220 Holsbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3220 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3221 Nieuwrode.
        /// </summary>
        public static string PostalCode_PostalCode_3221 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3270 Scherpenheuvel-Zichem.
        /// </summary>
        public static string PostalCode_PostalCode_3270 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3271 Averbode.
        /// </summary>
        public static string PostalCode_PostalCode_3271 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3272 Testelt.
        /// </summary>
        public static string PostalCode_PostalCode_3272 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3290 Diest.
        /// </summary>
        public static string PostalCode_PostalCode_3290 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3290", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3293 Molenstede.
        /// </summary>
        public static string PostalCode_PostalCode_3293 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3293", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3294 Molenbeek-Wersbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3294 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3294", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3300 Tienen.
        /// </summary>
        public static string PostalCode_PostalCode_3300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3320 Hoegaarden.
        /// </summary>
        public static string PostalCode_PostalCode_3320 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3321 Meldert-Hoegaarden.
        /// </summary>
        public static string PostalCode_PostalCode_3321 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3350 Linter.
        /// </summary>
        public static string PostalCode_PostalCode_3350 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3360 Bierbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3360 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3370 Boutersem.
        /// </summary>
        public static string PostalCode_PostalCode_3370 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3380 Glabbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3380 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3381 Kapellen.
        /// </summary>
        public static string PostalCode_PostalCode_3381 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3384 Attenrode Lubbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3384 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3390 Tielt-Winge.
        /// </summary>
        public static string PostalCode_PostalCode_3390 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3391 Meerdael.
        /// </summary>
        public static string PostalCode_PostalCode_3391 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3400 Landen.
        /// </summary>
        public static string PostalCode_PostalCode_3400 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3401 Waasmont.
        /// </summary>
        public static string PostalCode_PostalCode_3401 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3404 Attenhoven.
        /// </summary>
        public static string PostalCode_PostalCode_3404 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3440 Zoutleeuw.
        /// </summary>
        public static string PostalCode_PostalCode_3440 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3450 Geetbets.
        /// </summary>
        public static string PostalCode_PostalCode_3450 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3454 Rummen.
        /// </summary>
        public static string PostalCode_PostalCode_3454 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3454", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3460 Bekkevoort.
        /// </summary>
        public static string PostalCode_PostalCode_3460 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3460", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3461 Molenbeek-St-Truiden.
        /// </summary>
        public static string PostalCode_PostalCode_3461 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3461", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3470 Kortenaken.
        /// </summary>
        public static string PostalCode_PostalCode_3470 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3470", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3471 Hoeleden.
        /// </summary>
        public static string PostalCode_PostalCode_3471 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3471", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3472 Kersbeek-Miskom.
        /// </summary>
        public static string PostalCode_PostalCode_3472 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3472", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3473 Waanrode.
        /// </summary>
        public static string PostalCode_PostalCode_3473 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3473", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3500 Hasselt.
        /// </summary>
        public static string PostalCode_PostalCode_3500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3501 Wimmertingen.
        /// </summary>
        public static string PostalCode_PostalCode_3501 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3510 Kermt.
        /// </summary>
        public static string PostalCode_PostalCode_3510 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3510", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3511 Kuringen.
        /// </summary>
        public static string PostalCode_PostalCode_3511 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3512 Stevoort.
        /// </summary>
        public static string PostalCode_PostalCode_3512 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3520 Zonhoven.
        /// </summary>
        public static string PostalCode_PostalCode_3520 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3520", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3530 Houthalen-Helchteren.
        /// </summary>
        public static string PostalCode_PostalCode_3530 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3540 Herk-de-Stad.
        /// </summary>
        public static string PostalCode_PostalCode_3540 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3545 Zammel.
        /// </summary>
        public static string PostalCode_PostalCode_3545 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3550 Heusden-Zolder.
        /// </summary>
        public static string PostalCode_PostalCode_3550 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3560 Lummen.
        /// </summary>
        public static string PostalCode_PostalCode_3560 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3560", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3570 Alken.
        /// </summary>
        public static string PostalCode_PostalCode_3570 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3580 Beringen.
        /// </summary>
        public static string PostalCode_PostalCode_3580 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3580", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3581 Beverlo.
        /// </summary>
        public static string PostalCode_PostalCode_3581 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3581", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3582 Koersel.
        /// </summary>
        public static string PostalCode_PostalCode_3582 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3582", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3583 Paal.
        /// </summary>
        public static string PostalCode_PostalCode_3583 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3583", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3590 Diepenbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3590 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3590", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3600 Genk.
        /// </summary>
        public static string PostalCode_PostalCode_3600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3620 Lanaken.
        /// </summary>
        public static string PostalCode_PostalCode_3620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3621 Rekem.
        /// </summary>
        public static string PostalCode_PostalCode_3621 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3621", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3630 Maasmechelen.
        /// </summary>
        public static string PostalCode_PostalCode_3630 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3631 Uikhoven.
        /// </summary>
        public static string PostalCode_PostalCode_3631 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3631", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3640 Kinrooi.
        /// </summary>
        public static string PostalCode_PostalCode_3640 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3640", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3650 Dilsen-Stokkem.
        /// </summary>
        public static string PostalCode_PostalCode_3650 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3650", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3660 Opglabbeek.
        /// </summary>
        public static string PostalCode_PostalCode_3660 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3660", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3665 As.
        /// </summary>
        public static string PostalCode_PostalCode_3665 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3665", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3668 Niel-bij-As.
        /// </summary>
        public static string PostalCode_PostalCode_3668 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3668", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3670 Meeuwen.
        /// </summary>
        public static string PostalCode_PostalCode_3670 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3680 Maaseik.
        /// </summary>
        public static string PostalCode_PostalCode_3680 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3680", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3690 Zutendaal.
        /// </summary>
        public static string PostalCode_PostalCode_3690 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3690", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3700 Tongeren.
        /// </summary>
        public static string PostalCode_PostalCode_3700 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3717 Vliermaal.
        /// </summary>
        public static string PostalCode_PostalCode_3717 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3717", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3720 Kortessem.
        /// </summary>
        public static string PostalCode_PostalCode_3720 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3721 Vliermaal.
        /// </summary>
        public static string PostalCode_PostalCode_3721 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3721", resourceCulture);
            }
        }
    }
}
