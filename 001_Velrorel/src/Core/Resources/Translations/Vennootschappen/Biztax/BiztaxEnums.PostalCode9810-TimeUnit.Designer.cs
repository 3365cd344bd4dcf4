namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {
        
        public static string PostalCode_PostalCode_9810 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9810", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9820 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9820", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9830", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9831 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9831", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9840", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9850", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9860", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9870", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9880", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9881 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9881", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9890", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9900", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9910 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9910", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9920 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9920", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9921 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9921", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9930 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9930", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9931 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9931", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9932 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9932", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9940 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9940", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9950", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9960 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9960", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9961 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9961", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9968 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9968", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9970", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9971 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9971", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9980", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9981 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9981", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9982 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9982", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9988 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9988", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9990 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9990", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9991 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9991", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_9992 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_9992", resourceCulture);
            }
        }
        
        public static string TimeUnitDimension_Quarter1Member {
            get {
                return ResourceManager.GetString("TimeUnitDimension_Quarter1Member", resourceCulture);
            }
        }
        
        public static string TimeUnitDimension_Quarter2Member {
            get {
                return ResourceManager.GetString("TimeUnitDimension_Quarter2Member", resourceCulture);
            }
        }
        
        public static string TimeUnitDimension_Quarter3Member {
            get {
                return ResourceManager.GetString("TimeUnitDimension_Quarter3Member", resourceCulture);
            }
        }
        
        public static string TimeUnitDimension_Quarter4Member {
            get {
                return ResourceManager.GetString("TimeUnitDimension_Quarter4Member", resourceCulture);
            }
        }
    }
}
