namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BiztaxEnums {
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_109.
        /// </summary>
        public static string LegalForm_LegalFormCode_109 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_114.
        /// </summary>
        public static string LegalForm_LegalFormCode_114 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_116.
        /// </summary>
        public static string LegalForm_LegalFormCode_116 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_117.
        /// </summary>
        public static string LegalForm_LegalFormCode_117 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_121.
        /// </summary>
        public static string LegalForm_LegalFormCode_121 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_123.
        /// </summary>
        public static string LegalForm_LegalFormCode_123 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_124.
        /// </summary>
        public static string LegalForm_LegalFormCode_124 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_125.
        /// </summary>
        public static string LegalForm_LegalFormCode_125 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_129.
        /// </summary>
        public static string LegalForm_LegalFormCode_129 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_160.
        /// </summary>
        public static string LegalForm_LegalFormCode_160 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_206.
        /// </summary>
        public static string LegalForm_LegalFormCode_206 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_208.
        /// </summary>
        public static string LegalForm_LegalFormCode_208 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_211.
        /// </summary>
        public static string LegalForm_LegalFormCode_211 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_212.
        /// </summary>
        public static string LegalForm_LegalFormCode_212 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_213.
        /// </summary>
        public static string LegalForm_LegalFormCode_213 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_214.
        /// </summary>
        public static string LegalForm_LegalFormCode_214 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_215.
        /// </summary>
        public static string LegalForm_LegalFormCode_215 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_225.
        /// </summary>
        public static string LegalForm_LegalFormCode_225 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_230.
        /// </summary>
        public static string LegalForm_LegalFormCode_230 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_235.
        /// </summary>
        public static string LegalForm_LegalFormCode_235 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_265.
        /// </summary>
        public static string LegalForm_LegalFormCode_265 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_310.
        /// </summary>
        public static string LegalForm_LegalFormCode_310 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_320.
        /// </summary>
        public static string LegalForm_LegalFormCode_320 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_330.
        /// </summary>
        public static string LegalForm_LegalFormCode_330 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_340.
        /// </summary>
        public static string LegalForm_LegalFormCode_340 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_350.
        /// </summary>
        public static string LegalForm_LegalFormCode_350 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_401.
        /// </summary>
        public static string LegalForm_LegalFormCode_401 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_414.
        /// </summary>
        public static string LegalForm_LegalFormCode_414 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_415.
        /// </summary>
        public static string LegalForm_LegalFormCode_415 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_415", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_416.
        /// </summary>
        public static string LegalForm_LegalFormCode_416 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_416", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_417.
        /// </summary>
        public static string LegalForm_LegalFormCode_417 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_418.
        /// </summary>
        public static string LegalForm_LegalFormCode_418 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_418", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_419.
        /// </summary>
        public static string LegalForm_LegalFormCode_419 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_420.
        /// </summary>
        public static string LegalForm_LegalFormCode_420 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_506.
        /// </summary>
        public static string LegalForm_LegalFormCode_506 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_506", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_508.
        /// </summary>
        public static string LegalForm_LegalFormCode_508 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_508", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_510.
        /// </summary>
        public static string LegalForm_LegalFormCode_510 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_510", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_511.
        /// </summary>
        public static string LegalForm_LegalFormCode_511 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_512.
        /// </summary>
        public static string LegalForm_LegalFormCode_512 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_513.
        /// </summary>
        public static string LegalForm_LegalFormCode_513 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_513", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_514.
        /// </summary>
        public static string LegalForm_LegalFormCode_514 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_514", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_515.
        /// </summary>
        public static string LegalForm_LegalFormCode_515 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_515", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_560.
        /// </summary>
        public static string LegalForm_LegalFormCode_560 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_560", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_606.
        /// </summary>
        public static string LegalForm_LegalFormCode_606 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_606", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_608.
        /// </summary>
        public static string LegalForm_LegalFormCode_608 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_608", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_610.
        /// </summary>
        public static string LegalForm_LegalFormCode_610 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_610", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_612.
        /// </summary>
        public static string LegalForm_LegalFormCode_612 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_612", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_614.
        /// </summary>
        public static string LegalForm_LegalFormCode_614 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_614", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_651.
        /// </summary>
        public static string LegalForm_LegalFormCode_651 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_651", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_652.
        /// </summary>
        public static string LegalForm_LegalFormCode_652 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LegalForm_LegalFormCode_706.
        /// </summary>
        public static string LegalForm_LegalFormCode_706 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_706", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OriginDimension_BelgiumMember.
        /// </summary>
        public static string OriginDimension_BelgiumMember {
            get {
                return ResourceManager.GetString("OriginDimension_BelgiumMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OriginDimension_NoTaxTreatyMember.
        /// </summary>
        public static string OriginDimension_NoTaxTreatyMember {
            get {
                return ResourceManager.GetString("OriginDimension_NoTaxTreatyMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OriginDimension_TaxTreatyMember.
        /// </summary>
        public static string OriginDimension_TaxTreatyMember {
            get {
                return ResourceManager.GetString("OriginDimension_TaxTreatyMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeriodDimension_CalendarYear_1Member.
        /// </summary>
        public static string PeriodDimension_CalendarYear_1Member {
            get {
                return ResourceManager.GetString("PeriodDimension_CalendarYear_1Member", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeriodDimension_CalendarYear_2Member.
        /// </summary>
        public static string PeriodDimension_CalendarYear_2Member {
            get {
                return ResourceManager.GetString("PeriodDimension_CalendarYear_2Member", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeriodDimension_TaxPeriod_0Member.
        /// </summary>
        public static string PeriodDimension_TaxPeriod_0Member {
            get {
                return ResourceManager.GetString("PeriodDimension_TaxPeriod_0Member", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeriodDimension_TaxPeriod_1Member.
        /// </summary>
        public static string PeriodDimension_TaxPeriod_1Member {
            get {
                return ResourceManager.GetString("PeriodDimension_TaxPeriod_1Member", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeriodDimension_TaxPeriod_2Member.
        /// </summary>
        public static string PeriodDimension_TaxPeriod_2Member {
            get {
                return ResourceManager.GetString("PeriodDimension_TaxPeriod_2Member", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1000.
        /// </summary>
        public static string PostalCode_PostalCode_1000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1020.
        /// </summary>
        public static string PostalCode_PostalCode_1020 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1030.
        /// </summary>
        public static string PostalCode_PostalCode_1030 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1040.
        /// </summary>
        public static string PostalCode_PostalCode_1040 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1050.
        /// </summary>
        public static string PostalCode_PostalCode_1050 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1060.
        /// </summary>
        public static string PostalCode_PostalCode_1060 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1070.
        /// </summary>
        public static string PostalCode_PostalCode_1070 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1080.
        /// </summary>
        public static string PostalCode_PostalCode_1080 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1081.
        /// </summary>
        public static string PostalCode_PostalCode_1081 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1082.
        /// </summary>
        public static string PostalCode_PostalCode_1082 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1083.
        /// </summary>
        public static string PostalCode_PostalCode_1083 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1090.
        /// </summary>
        public static string PostalCode_PostalCode_1090 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1120.
        /// </summary>
        public static string PostalCode_PostalCode_1120 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1130.
        /// </summary>
        public static string PostalCode_PostalCode_1130 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1140.
        /// </summary>
        public static string PostalCode_PostalCode_1140 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1150.
        /// </summary>
        public static string PostalCode_PostalCode_1150 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1160.
        /// </summary>
        public static string PostalCode_PostalCode_1160 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1170.
        /// </summary>
        public static string PostalCode_PostalCode_1170 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1180.
        /// </summary>
        public static string PostalCode_PostalCode_1180 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1190.
        /// </summary>
        public static string PostalCode_PostalCode_1190 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1200.
        /// </summary>
        public static string PostalCode_PostalCode_1200 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1210.
        /// </summary>
        public static string PostalCode_PostalCode_1210 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1300.
        /// </summary>
        public static string PostalCode_PostalCode_1300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1301.
        /// </summary>
        public static string PostalCode_PostalCode_1301 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1310.
        /// </summary>
        public static string PostalCode_PostalCode_1310 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1315.
        /// </summary>
        public static string PostalCode_PostalCode_1315 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1315", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1320.
        /// </summary>
        public static string PostalCode_PostalCode_1320 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1325.
        /// </summary>
        public static string PostalCode_PostalCode_1325 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1325", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1330.
        /// </summary>
        public static string PostalCode_PostalCode_1330 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1331.
        /// </summary>
        public static string PostalCode_PostalCode_1331 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1331", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1332.
        /// </summary>
        public static string PostalCode_PostalCode_1332 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1332", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1340.
        /// </summary>
        public static string PostalCode_PostalCode_1340 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1341.
        /// </summary>
        public static string PostalCode_PostalCode_1341 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1341", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1342.
        /// </summary>
        public static string PostalCode_PostalCode_1342 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1342", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1348.
        /// </summary>
        public static string PostalCode_PostalCode_1348 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1348", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1350.
        /// </summary>
        public static string PostalCode_PostalCode_1350 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1357.
        /// </summary>
        public static string PostalCode_PostalCode_1357 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1357", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1360.
        /// </summary>
        public static string PostalCode_PostalCode_1360 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1367.
        /// </summary>
        public static string PostalCode_PostalCode_1367 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1370.
        /// </summary>
        public static string PostalCode_PostalCode_1370 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1380.
        /// </summary>
        public static string PostalCode_PostalCode_1380 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1390.
        /// </summary>
        public static string PostalCode_PostalCode_1390 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1400.
        /// </summary>
        public static string PostalCode_PostalCode_1400 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1401.
        /// </summary>
        public static string PostalCode_PostalCode_1401 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1402.
        /// </summary>
        public static string PostalCode_PostalCode_1402 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1404.
        /// </summary>
        public static string PostalCode_PostalCode_1404 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1410.
        /// </summary>
        public static string PostalCode_PostalCode_1410 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1420.
        /// </summary>
        public static string PostalCode_PostalCode_1420 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1421.
        /// </summary>
        public static string PostalCode_PostalCode_1421 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1421", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1428.
        /// </summary>
        public static string PostalCode_PostalCode_1428 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1428", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1430.
        /// </summary>
        public static string PostalCode_PostalCode_1430 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1435.
        /// </summary>
        public static string PostalCode_PostalCode_1435 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1435", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1440.
        /// </summary>
        public static string PostalCode_PostalCode_1440 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1450.
        /// </summary>
        public static string PostalCode_PostalCode_1450 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1457.
        /// </summary>
        public static string PostalCode_PostalCode_1457 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1457", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1460.
        /// </summary>
        public static string PostalCode_PostalCode_1460 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1460", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1461.
        /// </summary>
        public static string PostalCode_PostalCode_1461 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1461", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1470.
        /// </summary>
        public static string PostalCode_PostalCode_1470 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1470", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1471.
        /// </summary>
        public static string PostalCode_PostalCode_1471 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1471", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1472.
        /// </summary>
        public static string PostalCode_PostalCode_1472 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1472", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1473.
        /// </summary>
        public static string PostalCode_PostalCode_1473 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1473", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1474.
        /// </summary>
        public static string PostalCode_PostalCode_1474 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1474", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1476.
        /// </summary>
        public static string PostalCode_PostalCode_1476 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1476", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1480.
        /// </summary>
        public static string PostalCode_PostalCode_1480 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1480", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1490.
        /// </summary>
        public static string PostalCode_PostalCode_1490 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1490", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1495.
        /// </summary>
        public static string PostalCode_PostalCode_1495 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1495", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1500.
        /// </summary>
        public static string PostalCode_PostalCode_1500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1501.
        /// </summary>
        public static string PostalCode_PostalCode_1501 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1502.
        /// </summary>
        public static string PostalCode_PostalCode_1502 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1502", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1540.
        /// </summary>
        public static string PostalCode_PostalCode_1540 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1541.
        /// </summary>
        public static string PostalCode_PostalCode_1541 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1541", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1547.
        /// </summary>
        public static string PostalCode_PostalCode_1547 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1547", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1560.
        /// </summary>
        public static string PostalCode_PostalCode_1560 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1560", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1570.
        /// </summary>
        public static string PostalCode_PostalCode_1570 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1600.
        /// </summary>
        public static string PostalCode_PostalCode_1600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1601.
        /// </summary>
        public static string PostalCode_PostalCode_1601 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1602.
        /// </summary>
        public static string PostalCode_PostalCode_1602 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1602", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1620.
        /// </summary>
        public static string PostalCode_PostalCode_1620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1630.
        /// </summary>
        public static string PostalCode_PostalCode_1630 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1640.
        /// </summary>
        public static string PostalCode_PostalCode_1640 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1640", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1650.
        /// </summary>
        public static string PostalCode_PostalCode_1650 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1650", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1651.
        /// </summary>
        public static string PostalCode_PostalCode_1651 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1651", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1652.
        /// </summary>
        public static string PostalCode_PostalCode_1652 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1653.
        /// </summary>
        public static string PostalCode_PostalCode_1653 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1654.
        /// </summary>
        public static string PostalCode_PostalCode_1654 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1654", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1670.
        /// </summary>
        public static string PostalCode_PostalCode_1670 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1671.
        /// </summary>
        public static string PostalCode_PostalCode_1671 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1671", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1673.
        /// </summary>
        public static string PostalCode_PostalCode_1673 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1673", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1674.
        /// </summary>
        public static string PostalCode_PostalCode_1674 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1674", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1700.
        /// </summary>
        public static string PostalCode_PostalCode_1700 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1701.
        /// </summary>
        public static string PostalCode_PostalCode_1701 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1702.
        /// </summary>
        public static string PostalCode_PostalCode_1702 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1703.
        /// </summary>
        public static string PostalCode_PostalCode_1703 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1703", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1730.
        /// </summary>
        public static string PostalCode_PostalCode_1730 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1730", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1731.
        /// </summary>
        public static string PostalCode_PostalCode_1731 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1740.
        /// </summary>
        public static string PostalCode_PostalCode_1740 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1740", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1741.
        /// </summary>
        public static string PostalCode_PostalCode_1741 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1741", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1742.
        /// </summary>
        public static string PostalCode_PostalCode_1742 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1742", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1745.
        /// </summary>
        public static string PostalCode_PostalCode_1745 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1745", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1750.
        /// </summary>
        public static string PostalCode_PostalCode_1750 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1750", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1755.
        /// </summary>
        public static string PostalCode_PostalCode_1755 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1755", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1760.
        /// </summary>
        public static string PostalCode_PostalCode_1760 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1760", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1761.
        /// </summary>
        public static string PostalCode_PostalCode_1761 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1761", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1770.
        /// </summary>
        public static string PostalCode_PostalCode_1770 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1770", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1780.
        /// </summary>
        public static string PostalCode_PostalCode_1780 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1780", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1785.
        /// </summary>
        public static string PostalCode_PostalCode_1785 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1785", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1790.
        /// </summary>
        public static string PostalCode_PostalCode_1790 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1790", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1800.
        /// </summary>
        public static string PostalCode_PostalCode_1800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1820.
        /// </summary>
        public static string PostalCode_PostalCode_1820 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1820", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1830.
        /// </summary>
        public static string PostalCode_PostalCode_1830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1831.
        /// </summary>
        public static string PostalCode_PostalCode_1831 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1840.
        /// </summary>
        public static string PostalCode_PostalCode_1840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1850.
        /// </summary>
        public static string PostalCode_PostalCode_1850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1850", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1851.
        /// </summary>
        public static string PostalCode_PostalCode_1851 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1851", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1852.
        /// </summary>
        public static string PostalCode_PostalCode_1852 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1852", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1853.
        /// </summary>
        public static string PostalCode_PostalCode_1853 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1853", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1860.
        /// </summary>
        public static string PostalCode_PostalCode_1860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1860", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1861.
        /// </summary>
        public static string PostalCode_PostalCode_1861 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1861", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1880.
        /// </summary>
        public static string PostalCode_PostalCode_1880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1880", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1910.
        /// </summary>
        public static string PostalCode_PostalCode_1910 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1930.
        /// </summary>
        public static string PostalCode_PostalCode_1930 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1932.
        /// </summary>
        public static string PostalCode_PostalCode_1932 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1932", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1933.
        /// </summary>
        public static string PostalCode_PostalCode_1933 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1933", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1950.
        /// </summary>
        public static string PostalCode_PostalCode_1950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1950", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1970.
        /// </summary>
        public static string PostalCode_PostalCode_1970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1970", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1980.
        /// </summary>
        public static string PostalCode_PostalCode_1980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1980", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1981.
        /// </summary>
        public static string PostalCode_PostalCode_1981 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1981", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_1982.
        /// </summary>
        public static string PostalCode_PostalCode_1982 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_1982", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_2000.
        /// </summary>
        public static string PostalCode_PostalCode_2000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_2018.
        /// </summary>
        public static string PostalCode_PostalCode_2018 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_2020.
        /// </summary>
        public static string PostalCode_PostalCode_2020 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_2030.
        /// </summary>
        public static string PostalCode_PostalCode_2030 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_2040.
        /// </summary>
        public static string PostalCode_PostalCode_2040 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostalCode_PostalCode_2050.
        /// </summary>
        public static string PostalCode_PostalCode_2050 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_2050", resourceCulture);
            }
        }
    }
}
