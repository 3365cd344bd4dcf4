namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {
        
        public static string PostalCode_PostalCode_3722 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3722", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3723 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3723", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3724 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3724", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3730 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3730", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3732 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3732", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3740 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3740", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3742 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3742", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3746 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3746", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3770 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3770", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3790 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3790", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3791 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3791", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3792 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3792", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3793 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3793", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3798 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3798", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3800", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3803 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3803", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3806 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3806", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3830", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3831 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3831", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3832 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3832", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3840", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3850", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3870", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3890", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3891 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3891", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3900", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3910 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3910", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3920 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3920", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3930 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3930", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3940 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3940", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3941 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3941", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3945 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3945", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3950", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3960 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3960", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3970", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3971 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3971", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3980", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_3990 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_3990", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4000 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4000", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4020 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4020", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4030 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4030", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4031 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4031", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4032 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4032", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4040 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4040", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4041 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4041", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4042 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4042", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4050 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4050", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4051 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4051", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4052 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4052", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4053 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4053", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4100 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4100", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4101 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4101", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4102 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4102", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4120 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4120", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4121 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4121", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4122 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4122", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4130 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4130", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4140 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4140", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4141 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4141", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4160 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4160", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4161 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4161", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4162 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4162", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4163 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4163", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4170 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4170", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4171 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4171", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4180 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4180", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4181 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4181", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4190 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4190", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4210 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4210", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4217 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4217", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4218 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4218", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4219 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4219", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4250 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4250", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4252 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4252", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4253 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4253", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4254 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4254", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4257 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4257", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4260 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4260", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4261 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4261", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4263 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4263", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4280 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4280", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4287 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4287", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4300 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4300", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4317 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4317", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4340 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4340", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4342 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4342", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4347 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4347", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4350 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4350", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4351 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4351", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4357 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4357", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4360 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4360", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4367 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4367", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4400 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4400", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4420 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4420", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4430 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4430", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4431 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4431", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4432 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4432", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4450 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4450", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4451 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4451", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4452 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4452", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4453 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4453", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4458 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4458", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4460 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4460", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4470 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4470", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4480 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4480", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4500 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4500", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4520 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4520", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4530 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4530", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4537 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4537", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4540 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4540", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4550 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4550", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4557 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4557", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4560 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4560", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4570 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4570", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4577 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4577", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4590 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4590", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4600 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4600", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4601 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4601", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4602 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4602", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4606 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4606", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4607 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4607", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4608 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4608", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4610 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4610", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4620 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4620", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4621 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4621", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4623 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4623", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4624 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4624", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4630 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4630", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4631 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4631", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4632 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4632", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4633 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4633", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4650 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4650", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4651 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4651", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4652 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4652", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4653 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4653", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4654 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4654", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4670 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4670", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4671 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4671", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4672 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4672", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4680 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4680", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4681 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4681", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4682 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4682", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4683 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4683", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4684 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4684", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4690 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4690", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4700 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4700", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4701 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4701", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4710 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4710", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4711 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4711", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4720 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4720", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4721 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4721", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4728 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4728", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4730 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4730", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4731 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4731", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4750 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4750", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4760 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4760", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4761 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4761", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4770 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4770", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4771 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4771", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4780 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4780", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4782 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4782", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4783 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4783", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4784 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4784", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4790 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4790", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4791 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4791", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4800 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4800", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4801 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4801", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4802 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4802", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4820 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4820", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4821 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4821", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4830 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4830", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4831 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4831", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4834 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4834", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4837 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4837", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4840 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4840", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4841 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4841", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4845 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4845", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4850 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4850", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4851 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4851", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4852 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4852", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4860 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4860", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4861 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4861", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4870 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4870", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4877 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4877", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4880 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4880", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4890 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4890", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4900 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4900", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4910 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4910", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4920 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4920", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4950 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4950", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4960 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4960", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4970 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4970", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4980 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4980", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4983 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4983", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4987 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4987", resourceCulture);
            }
        }
        
        public static string PostalCode_PostalCode_4990 {
            get {
                return ResourceManager.GetString("PostalCode_PostalCode_4990", resourceCulture);
            }
        }
    }
}
