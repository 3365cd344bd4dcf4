namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {
        
        public static string EntityIndustrySector_IndustrySectorCode_23 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_23", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_231 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_231", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2311", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2312", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2313 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2313", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2314 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2314", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2319 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2319", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_232 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_232", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_233 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_233", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2331 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2331", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2332 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2332", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_23321 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_23321", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_23322 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_23322", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_234 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_234", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2341 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2341", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2342 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2342", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2343 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2343", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2344 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2344", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2349 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2349", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_235 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_235", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2351 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2351", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2352 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2352", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_236 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_236", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2361 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2361", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2362 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2362", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2363 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2363", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2364 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2364", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2365 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2365", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2369 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2369", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_237 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_237", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_239 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_239", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2391 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2391", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2399 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2399", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_24 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_24", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_241 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_241", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_242 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_242", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_243 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_243", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2431 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2431", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2432 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2432", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2433 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2433", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2434 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2434", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_244 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_244", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2441 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2441", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2442 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2442", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2443 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2443", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2444 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2444", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2445 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2445", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2446 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2446", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_245 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_245", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2451 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2451", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2452 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2452", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2453 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2453", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2454 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2454", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_251 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_251", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2511 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2511", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2512 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2512", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_252 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_252", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2521 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2521", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2529 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2529", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_253 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_253", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_254 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_254", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_255 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_255", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25501 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25501", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25502 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25502", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_256 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_256", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2561 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2561", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2562 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2562", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_257 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_257", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2571 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2571", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2572 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2572", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2573 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2573", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25731 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25731", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25739 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25739", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_259 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_259", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2591 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2591", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2592 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2592", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2593 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2593", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2594 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2594", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2599 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2599", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25991 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25991", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_25999 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_25999", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_26 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_26", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_261 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_261", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2611 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2611", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2612 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2612", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_262 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_262", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_263 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_263", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_264 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_264", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_265 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_265", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2651 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2651", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2652 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2652", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_266 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_266", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_267 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_267", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_268 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_268", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_27 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_27", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_271 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_271", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2711 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2711", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2712 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2712", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_272 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_272", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_273 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_273", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2731 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2731", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2732 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2732", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2733 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2733", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_274 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_274", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_27401 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_27401", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_27402 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_27402", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_275 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_275", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2751 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2751", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2752 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2752", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_279 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_279", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_281 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_281", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2811 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2811", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2812 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2812", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2813 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2813", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2814 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2814", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2815 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2815", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_282 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_282", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2821 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2821", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2822 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2822", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2823 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2823", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2824 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2824", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2825 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2825", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2829 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2829", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28291 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28291", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28292 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28292", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28293 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28293", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28294 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28294", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28295 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28295", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28296 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28296", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_28299 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_28299", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_283 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_283", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_284 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_284", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2841 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2841", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2849 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2849", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_289 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_289", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2891 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2891", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2892 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2892", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2893 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2893", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2894 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2894", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2895 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2895", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2896 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2896", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2899 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2899", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_29 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_29", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_291 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_291", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_292 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_292", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_29201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_29201", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_29202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_29202", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_293 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_293", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2931 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2931", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2932 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2932", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_30 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_30", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_301 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_301", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_3011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_3011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_3012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_3012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_302 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_302", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_303 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_303", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_304 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_304", resourceCulture);
            }
        }
    }
}
