namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {

        public static string EntityIndustrySector_IndustrySectorCode_0812 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0812", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_08121 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_08121", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_08122 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_08122", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_08123 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_08123", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_089 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_089", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0891 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0891", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0892 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0892", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0893 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0893", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0899 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0899", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_091 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_091", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_099 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_099", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_101 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_101", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1013 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1013", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_102 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_102", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_103 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_103", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1031 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1031", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10311", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10312", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1032 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1032", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1039 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1039", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10391 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10391", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10392 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10392", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10393 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10393", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_104 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_104", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1041 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1041", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1042 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1042", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_105 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_105", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1051 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1051", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1052 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1052", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_106 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_106", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1061 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1061", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1062 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1062", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_107 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_107", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1071 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1071", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10711 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10711", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_10712 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_10712", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1072 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1072", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1073 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1073", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_108 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_108", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1081 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1081", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1082 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1082", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1083 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1083", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1084 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1084", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1085 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1085", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1086 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1086", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1089 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1089", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_109 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_109", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1091 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1091", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1092 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1092", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_11 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_11", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1101 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1101", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1102 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1102", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1103 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1103", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1104 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1104", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1105 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1105", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1106 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1106", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1107 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1107", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_12 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_12", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_13 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_13", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_131 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_131", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_132 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_132", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_133 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_133", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_139 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_139", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1391 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1391", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1392 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1392", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_13921 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_13921", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_13929 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_13929", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1393 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1393", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1394 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1394", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1395 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1395", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1396 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1396", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1399 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1399", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_14 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_14", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_141 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_141", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1411 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1411", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1412 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1412", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1413 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1413", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1414 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1414", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1419 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1419", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_14191 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_14191", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_14199 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_14199", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_142 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_142", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_143 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_143", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1431 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1431", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1439 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1439", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_15 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_15", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_151 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_151", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1511 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1511", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1512 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1512", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_152 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_152", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_16 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_16", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_161 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_161", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_162 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_162", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1621 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1621", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1622 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1622", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1623 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1623", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1624 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1624", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1629 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1629", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_16291 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_16291", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_16292 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_16292", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_17 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_17", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_171 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_171", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1711 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1711", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1712 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1712", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_172 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_172", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1721 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1721", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1722 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1722", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1723 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1723", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1724 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1724", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1729 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1729", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_18 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_18", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_181 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_181", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1811 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1811", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1812 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1812", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1813 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1813", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_1814 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_1814", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_182 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_182", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_19 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_19", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_191 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_191", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_192 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_192", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_20 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_20", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_201", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2013 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2013", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2014 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2014", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2015 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2015", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2016 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2016", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2017 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2017", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_202", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_203 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_203", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_204 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_204", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2041 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2041", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_20411 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_20411", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_20412 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_20412", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2042 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2042", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_205 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_205", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2051 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2051", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2052 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2052", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2053 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2053", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2059 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2059", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_206 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_206", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_21 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_21", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_211 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_211", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_212 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_212", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_21201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_21201", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_21209 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_21209", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_22 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_22", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_221 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_221", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2211 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2211", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2219 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2219", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_222 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_222", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2221 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2221", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2222 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2222", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2223 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2223", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_2229 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_2229", resourceCulture);
            }
        }
    }
}
