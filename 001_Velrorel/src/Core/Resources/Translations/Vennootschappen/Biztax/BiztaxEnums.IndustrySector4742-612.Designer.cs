namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {

        public static string EntityIndustrySector_IndustrySectorCode_4742 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4742", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4743 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4743", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_475 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_475", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4751 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4751", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47511 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47511", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47512 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47512", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47513 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47513", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47519 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47519", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4752 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4752", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47521 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47521", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47522 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47522", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47523 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47523", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47524 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47524", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47525 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47525", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47526 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47526", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47527 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47527", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47529 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47529", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4753 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4753", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4754 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4754", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4759 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4759", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47591 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47591", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47592 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47592", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47593 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47593", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47594 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47594", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47599 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47599", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_476 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_476", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4761 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4761", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4762 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4762", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4763 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4763", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4764 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4764", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47640 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47640", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4765 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4765", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_477 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_477", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4771 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4771", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47711 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47711", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47712 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47712", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47713 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47713", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47714 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47714", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47715 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47715", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47716 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47716", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4772 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4772", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47721 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47721", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47722 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47722", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4773 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4773", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4774 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4774", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4775 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4775", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4776 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4776", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47761 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47761", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47762 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47762", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4777 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4777", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4778 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4778", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47781 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47781", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47782 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47782", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47783 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47783", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47784 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47784", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47785 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47785", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47786 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47786", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47787 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47787", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47788 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47788", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47789 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47789", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4779 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4779", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47791 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47791", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47792 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47792", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_47793 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_47793", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_478 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_478", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4781 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4781", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4782 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4782", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4789 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4789", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_479 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_479", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4791 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4791", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4799 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4799", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_49 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_49", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_491 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_491", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_492 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_492", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_493 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_493", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4931 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4931", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4932 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4932", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4939 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4939", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_494 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_494", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4941 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4941", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_49410 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_49410", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_4942 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_4942", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_495 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_495", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_50 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_50", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_501 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_501", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_502 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_502", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_503 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_503", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_504 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_504", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_51 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_51", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_511 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_511", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_512 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_512", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5121 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5121", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5122 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5122", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_52 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_52", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_521 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_521", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_52100 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_52100", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_522 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_522", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5221 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5221", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5222 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5222", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5223 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5223", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5224 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5224", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_52241 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_52241", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_52249 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_52249", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5229 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5229", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_53 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_53", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_531 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_531", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_532 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_532", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_55 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_55", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_551 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_551", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_552 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_552", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_55201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_55201", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_55202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_55202", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_55203 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_55203", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_55204 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_55204", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_55209 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_55209", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_553 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_553", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_559 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_559", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_56 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_56", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_561 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_561", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_56101 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_56101", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_56102 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_56102", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_562 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_562", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5621 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5621", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5629 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5629", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_563 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_563", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_56301 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_56301", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_56302 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_56302", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_56309 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_56309", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_58 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_58", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_581 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_581", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5811 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5811", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5812 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5812", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5813 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5813", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5814 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5814", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5819 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5819", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_582 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_582", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5821 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5821", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5829 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5829", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_591 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_591", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5911 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5911", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59111 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59111", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59112 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59112", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59113 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59113", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59114 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59114", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5912 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5912", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5913 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5913", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_5914 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_5914", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_592 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_592", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59201 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59201", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59202 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59202", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59203 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59203", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_59209 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_59209", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_60 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_60", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_601 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_601", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_602 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_602", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_61 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_61", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_611 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_611", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_612 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_612", resourceCulture);
            }
        }
    }
}
