namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax
{
    
    
    public partial class BiztaxEnums {
        
        public static string PostalCode_PostalCode_6761 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6761", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6762 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6762", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6767 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6767", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6769 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6769", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6780 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6780", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6781 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6781", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6782 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6782", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6790 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6790", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6791 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6791", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6792 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6792", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6800", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6810 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6810", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6811 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6811", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6812 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6812", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6813 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6813", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6820 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6820", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6821 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6821", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6823 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6823", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6824 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6824", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6830", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6831 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6831", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6832 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6832", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6833 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6833", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6834 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6834", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6836 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6836", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6838 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6838", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6840", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6850", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6851 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6851", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6852 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6852", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6853 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6853", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6856 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6856", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6860", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6870", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6880", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6887 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6887", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6890", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6900", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6920 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6920", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6921 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6921", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6922 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6922", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6924 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6924", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6927 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6927", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6929 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6929", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6940 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6940", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6941 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6941", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6950", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6951 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6951", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6952 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6952", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6953 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6953", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6960 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6960", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6970", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6971 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6971", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6972 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6972", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6980", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6982 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6982", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6983 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6983", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6984 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6984", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6986 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6986", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6987 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6987", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6990 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6990", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_6997 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_6997", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7000", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7011 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7011", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7012 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7012", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7020 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7020", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7021 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7021", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7022 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7022", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7024 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7024", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7030 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7030", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7031 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7031", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7032 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7032", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7033 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7033", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7034 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7034", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7040 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7040", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7041 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7041", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7050 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7050", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7060 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7060", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7061 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7061", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7062 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7062", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7063 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7063", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7070 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7070", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7080 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7080", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7090 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7090", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7100 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7100", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7110 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7110", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7120 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7120", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7130 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7130", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7131 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7131", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7133 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7133", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7134 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7134", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7140 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7140", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7141 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7141", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7160 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7160", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7170 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7170", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7180 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7180", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7181 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7181", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7190 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7190", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7191 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7191", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7300", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7301 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7301", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7320 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7320", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7321 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7321", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7322 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7322", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7330 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7330", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7331 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7331", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7332 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7332", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7333 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7333", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7334 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7334", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7340 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7340", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7350 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7350", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7370 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7370", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7380 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7380", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7382 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7382", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7387 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7387", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7390 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7390", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7500", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7501 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7501", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7502 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7502", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7503 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7503", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7504 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7504", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7506 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7506", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7520 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7520", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7521 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7521", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7522 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7522", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7530 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7530", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7531 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7531", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7532 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7532", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7533 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7533", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7534 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7534", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7536 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7536", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7538 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7538", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7540 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7540", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7542 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7542", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7543 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7543", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7548 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7548", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7600", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7601 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7601", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7602 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7602", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7603 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7603", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7604 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7604", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7608 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7608", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7610 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7610", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7611 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7611", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7618 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7618", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7620", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7621 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7621", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7622 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7622", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7623 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7623", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7624 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7624", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7640 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7640", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7641 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7641", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7642 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7642", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7643 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7643", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7700 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7700", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7711 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7711", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7712 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7712", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7730 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7730", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7740 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7740", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7742 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7742", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7743 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7743", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7750 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7750", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7760 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7760", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7780 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7780", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7781 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7781", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7782 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7782", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7783 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7783", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7784 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7784", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7800", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7801 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7801", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7802 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7802", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7803 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7803", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7804 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7804", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7810 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7810", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7811 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7811", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7812 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7812", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7822 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7822", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7823 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7823", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7830", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7850", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7860", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7861 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7861", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7862 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7862", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7863 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7863", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7864 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7864", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7866 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7866", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7870", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7880", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7890", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7900", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7901 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7901", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7903 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7903", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7904 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7904", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7906 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7906", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7910 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7910", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_7911 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_7911", resourceCulture);
            }
        }
    }
}
