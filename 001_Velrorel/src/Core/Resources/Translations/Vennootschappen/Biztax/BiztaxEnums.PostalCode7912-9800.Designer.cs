namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {
        
        public static string PostalCode_PostalCode_7912 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7912", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7940 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7940", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7941 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7941", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7942 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7942", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7943 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7943", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7950", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7951 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7951", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7970", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7971 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7971", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7972 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7972", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7973 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7973", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8000", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8020 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8020", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8200 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8200", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8210 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8210", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8211 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8211", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8300", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8301 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8301", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8310 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8310", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8340 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8340", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8370 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8370", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8377 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8377", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8380 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8380", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8400 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8400", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8420 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8420", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8421 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8421", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8430 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8430", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8431 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8431", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8432 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8432", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8433 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8433", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8434 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8434", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8450 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8450", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8460 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8460", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8470 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8470", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8480 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8480", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8490 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8490", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8500", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8501 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8501", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8510 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8510", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8511 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8511", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8520 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8520", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8530 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8530", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8531 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8531", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8540 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8540", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8550 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8550", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8551 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8551", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8552 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8552", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8553 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8553", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8554 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8554", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8560 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8560", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8570 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8570", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8572 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8572", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8573 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8573", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8580 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8580", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8581 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8581", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8582 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8582", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8583 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8583", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8587 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8587", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8600", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8610 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8610", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8620", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8630 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8630", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8640 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8640", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8647 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8647", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8650 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8650", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8660 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8660", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8670 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8670", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8680 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8680", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8690 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8690", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8691 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8691", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8700 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8700", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8710 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8710", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8720 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8720", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8730 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8730", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8740 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8740", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8750 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8750", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8755 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8755", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8760 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8760", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8770 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8770", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8780 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8780", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8790 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8790", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8791 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8791", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8792 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8792", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8793 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8793", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8800", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8810 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8810", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8820 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8820", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8830", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8840", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8850", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8851 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8851", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8860", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8870", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8880", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8890", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8900", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8902 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8902", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8904 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8904", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8906 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8906", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8908 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8908", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8920 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8920", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8930 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8930", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8940 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8940", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8950", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8951 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8951", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8952 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8952", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8953 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8953", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8954 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8954", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8956 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8956", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8957 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8957", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8958 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8958", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8970", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8972 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8972", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8978 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8978", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_8980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_8980", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9000", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9030 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9030", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9031 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9031", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9032 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9032", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9040 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9040", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9041 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9041", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9042 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9042", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9050 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9050", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9051 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9051", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9052 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9052", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9060 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9060", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9070 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9070", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9080 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9080", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9090 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9090", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9100 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9100", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9111 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9111", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9112 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9112", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9120 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9120", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9130 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9130", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9140 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9140", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9150 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9150", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9160 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9160", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9170 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9170", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9180 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9180", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9185 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9185", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9190 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9190", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9200 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9200", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9220 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9220", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9230 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9230", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9240 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9240", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9250 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9250", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9255 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9255", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9260 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9260", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9270 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9270", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9280 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9280", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9290 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9290", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9300", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9308 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9308", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9310 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9310", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9320 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9320", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9340 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9340", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9400 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9400", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9401 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9401", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9402 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9402", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9403 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9403", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9404 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9404", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9406 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9406", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9420 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9420", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9450 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9450", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9451 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9451", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9470 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9470", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9472 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9472", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9473 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9473", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9500", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9506 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9506", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9520 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9520", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9521 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9521", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9550 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9550", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9551 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9551", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9552 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9552", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9570 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9570", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9571 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9571", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9572 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9572", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9600", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9620", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9630 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9630", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9636 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9636", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9660 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9660", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9661 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9661", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9667 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9667", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9680 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9680", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9681 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9681", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9688 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9688", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9690 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9690", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9700 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9700", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9750 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9750", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9770 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9770", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9771 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9771", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9772 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9772", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9790 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9790", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9800", resourceCulture);
            }
        }
    }
}
