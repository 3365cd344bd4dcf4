namespace RalnoTia.Core.Translations
{    
    public partial class TextResource {
        
        public static string Text722 {
            get {
                return ResourceManager.GetString("Text722", resourceCulture);
            }
        }
        
        public static string Text723 {
            get {
                return ResourceManager.GetString("Text723", resourceCulture);
            }
        }
        
        public static string Text724 {
            get {
                return ResourceManager.GetString("Text724", resourceCulture);
            }
        }
        
        public static string Text725 {
            get {
                return ResourceManager.GetString("Text725", resourceCulture);
            }
        }
        
        public static string Text726 {
            get {
                return ResourceManager.GetString("Text726", resourceCulture);
            }
        }
        
        public static string Text727 {
            get {
                return ResourceManager.GetString("Text727", resourceCulture);
            }
        }
        
        public static string Text728 {
            get {
                return ResourceManager.GetString("Text728", resourceCulture);
            }
        }
        
        public static string Text729 {
            get {
                return ResourceManager.GetString("Text729", resourceCulture);
            }
        }
        
        public static string Text73 {
            get {
                return ResourceManager.GetString("Text73", resourceCulture);
            }
        }
        
        public static string Text730 {
            get {
                return ResourceManager.GetString("Text730", resourceCulture);
            }
        }
        
        public static string Text731 {
            get {
                return ResourceManager.GetString("Text731", resourceCulture);
            }
        }
        
        public static string Text732 {
            get {
                return ResourceManager.GetString("Text732", resourceCulture);
            }
        }
        
        public static string Text733 {
            get {
                return ResourceManager.GetString("Text733", resourceCulture);
            }
        }
        
        public static string Text734 {
            get {
                return ResourceManager.GetString("Text734", resourceCulture);
            }
        }
        
        public static string Text735 {
            get {
                return ResourceManager.GetString("Text735", resourceCulture);
            }
        }
        
        public static string Text736 {
            get {
                return ResourceManager.GetString("Text736", resourceCulture);
            }
        }
        
        public static string Text737 {
            get {
                return ResourceManager.GetString("Text737", resourceCulture);
            }
        }
        
        public static string Text738 {
            get {
                return ResourceManager.GetString("Text738", resourceCulture);
            }
        }
        
        public static string Text739 {
            get {
                return ResourceManager.GetString("Text739", resourceCulture);
            }
        }
        
        public static string Text74 {
            get {
                return ResourceManager.GetString("Text74", resourceCulture);
            }
        }
        
        public static string Text740 {
            get {
                return ResourceManager.GetString("Text740", resourceCulture);
            }
        }
        
        public static string Text741 {
            get {
                return ResourceManager.GetString("Text741", resourceCulture);
            }
        }
        
        public static string Text742 {
            get {
                return ResourceManager.GetString("Text742", resourceCulture);
            }
        }
        
        public static string Text743 {
            get {
                return ResourceManager.GetString("Text743", resourceCulture);
            }
        }
        
        public static string Text744 {
            get {
                return ResourceManager.GetString("Text744", resourceCulture);
            }
        }
        
        public static string Text745 {
            get {
                return ResourceManager.GetString("Text745", resourceCulture);
            }
        }
        
        public static string Text746 {
            get {
                return ResourceManager.GetString("Text746", resourceCulture);
            }
        }
        
        public static string Text747 {
            get {
                return ResourceManager.GetString("Text747", resourceCulture);
            }
        }
        
        public static string Text748 {
            get {
                return ResourceManager.GetString("Text748", resourceCulture);
            }
        }
        
        public static string Text749 {
            get {
                return ResourceManager.GetString("Text749", resourceCulture);
            }
        }
        
        public static string Text75 {
            get {
                return ResourceManager.GetString("Text75", resourceCulture);
            }
        }
        
        public static string Text750 {
            get {
                return ResourceManager.GetString("Text750", resourceCulture);
            }
        }
        
        public static string Text751 {
            get {
                return ResourceManager.GetString("Text751", resourceCulture);
            }
        }
        
        public static string Text752 {
            get {
                return ResourceManager.GetString("Text752", resourceCulture);
            }
        }
        
        public static string Text753 {
            get {
                return ResourceManager.GetString("Text753", resourceCulture);
            }
        }
        
        public static string Text754 {
            get {
                return ResourceManager.GetString("Text754", resourceCulture);
            }
        }
        
        public static string Text755 {
            get {
                return ResourceManager.GetString("Text755", resourceCulture);
            }
        }
        
        public static string Text756 {
            get {
                return ResourceManager.GetString("Text756", resourceCulture);
            }
        }
        
        public static string Text757 {
            get {
                return ResourceManager.GetString("Text757", resourceCulture);
            }
        }
        
        public static string Text758 {
            get {
                return ResourceManager.GetString("Text758", resourceCulture);
            }
        }
        
        public static string Text759 {
            get {
                return ResourceManager.GetString("Text759", resourceCulture);
            }
        }
        
        public static string Text76 {
            get {
                return ResourceManager.GetString("Text76", resourceCulture);
            }
        }
        
        public static string Text760 {
            get {
                return ResourceManager.GetString("Text760", resourceCulture);
            }
        }
        
        public static string Text761 {
            get {
                return ResourceManager.GetString("Text761", resourceCulture);
            }
        }
        
        public static string Text762 {
            get {
                return ResourceManager.GetString("Text762", resourceCulture);
            }
        }
        
        public static string Text763 {
            get {
                return ResourceManager.GetString("Text763", resourceCulture);
            }
        }
        
        public static string Text764 {
            get {
                return ResourceManager.GetString("Text764", resourceCulture);
            }
        }
        
        public static string Text765 {
            get {
                return ResourceManager.GetString("Text765", resourceCulture);
            }
        }
        
        public static string Text766 {
            get {
                return ResourceManager.GetString("Text766", resourceCulture);
            }
        }
        
        public static string Text767 {
            get {
                return ResourceManager.GetString("Text767", resourceCulture);
            }
        }
        
        public static string Text768 {
            get {
                return ResourceManager.GetString("Text768", resourceCulture);
            }
        }
        
        public static string Text769 {
            get {
                return ResourceManager.GetString("Text769", resourceCulture);
            }
        }
        
        public static string Text77 {
            get {
                return ResourceManager.GetString("Text77", resourceCulture);
            }
        }
        
        public static string Text770 {
            get {
                return ResourceManager.GetString("Text770", resourceCulture);
            }
        }
        
        public static string Text771 {
            get {
                return ResourceManager.GetString("Text771", resourceCulture);
            }
        }
        
        public static string Text772 {
            get {
                return ResourceManager.GetString("Text772", resourceCulture);
            }
        }
        
        public static string Text773 {
            get {
                return ResourceManager.GetString("Text773", resourceCulture);
            }
        }
        
        public static string Text774 {
            get {
                return ResourceManager.GetString("Text774", resourceCulture);
            }
        }
        
        public static string Text775 {
            get {
                return ResourceManager.GetString("Text775", resourceCulture);
            }
        }
        
        public static string Text776 {
            get {
                return ResourceManager.GetString("Text776", resourceCulture);
            }
        }
        
        public static string Text777 {
            get {
                return ResourceManager.GetString("Text777", resourceCulture);
            }
        }
        
        public static string Text778 {
            get {
                return ResourceManager.GetString("Text778", resourceCulture);
            }
        }
        
        public static string Text779 {
            get {
                return ResourceManager.GetString("Text779", resourceCulture);
            }
        }
        
        public static string Text78 {
            get {
                return ResourceManager.GetString("Text78", resourceCulture);
            }
        }
        
        public static string Text780 {
            get {
                return ResourceManager.GetString("Text780", resourceCulture);
            }
        }
        
        public static string Text781 {
            get {
                return ResourceManager.GetString("Text781", resourceCulture);
            }
        }
        
        public static string Text782 {
            get {
                return ResourceManager.GetString("Text782", resourceCulture);
            }
        }
        
        public static string Text783 {
            get {
                return ResourceManager.GetString("Text783", resourceCulture);
            }
        }
        
        public static string Text784 {
            get {
                return ResourceManager.GetString("Text784", resourceCulture);
            }
        }
        
        public static string Text785 {
            get {
                return ResourceManager.GetString("Text785", resourceCulture);
            }
        }
        
        public static string Text786 {
            get {
                return ResourceManager.GetString("Text786", resourceCulture);
            }
        }
        
        public static string Text787 {
            get {
                return ResourceManager.GetString("Text787", resourceCulture);
            }
        }
        
        public static string Text788 {
            get {
                return ResourceManager.GetString("Text788", resourceCulture);
            }
        }
        
        public static string Text789 {
            get {
                return ResourceManager.GetString("Text789", resourceCulture);
            }
        }
        
        public static string Text79 {
            get {
                return ResourceManager.GetString("Text79", resourceCulture);
            }
        }
        
        public static string Text790 {
            get {
                return ResourceManager.GetString("Text790", resourceCulture);
            }
        }
        
        public static string Text791 {
            get {
                return ResourceManager.GetString("Text791", resourceCulture);
            }
        }
        
        public static string Text792 {
            get {
                return ResourceManager.GetString("Text792", resourceCulture);
            }
        }
        
        public static string Text793 {
            get {
                return ResourceManager.GetString("Text793", resourceCulture);
            }
        }
        
        public static string Text794 {
            get {
                return ResourceManager.GetString("Text794", resourceCulture);
            }
        }
        
        public static string Text795 {
            get {
                return ResourceManager.GetString("Text795", resourceCulture);
            }
        }
        
        public static string Text796 {
            get {
                return ResourceManager.GetString("Text796", resourceCulture);
            }
        }
        
        public static string Text797 {
            get {
                return ResourceManager.GetString("Text797", resourceCulture);
            }
        }
        
        public static string Text798 {
            get {
                return ResourceManager.GetString("Text798", resourceCulture);
            }
        }
        
        public static string Text799 {
            get {
                return ResourceManager.GetString("Text799", resourceCulture);
            }
        }
        
        public static string Text8 {
            get {
                return ResourceManager.GetString("Text8", resourceCulture);
            }
        }
        
        public static string Text80 {
            get {
                return ResourceManager.GetString("Text80", resourceCulture);
            }
        }
        
        public static string Text800 {
            get {
                return ResourceManager.GetString("Text800", resourceCulture);
            }
        }
        
        public static string Text801 {
            get {
                return ResourceManager.GetString("Text801", resourceCulture);
            }
        }
        
        public static string Text802 {
            get {
                return ResourceManager.GetString("Text802", resourceCulture);
            }
        }
        
        public static string Text803 {
            get {
                return ResourceManager.GetString("Text803", resourceCulture);
            }
        }
        
        public static string Text804 {
            get {
                return ResourceManager.GetString("Text804", resourceCulture);
            }
        }
        
        public static string Text805 {
            get {
                return ResourceManager.GetString("Text805", resourceCulture);
            }
        }
        
        public static string Text806 {
            get {
                return ResourceManager.GetString("Text806", resourceCulture);
            }
        }
        
        public static string Text807 {
            get {
                return ResourceManager.GetString("Text807", resourceCulture);
            }
        }
        
        public static string Text808 {
            get {
                return ResourceManager.GetString("Text808", resourceCulture);
            }
        }
        
        public static string Text809 {
            get {
                return ResourceManager.GetString("Text809", resourceCulture);
            }
        }
        
        public static string Text81 {
            get {
                return ResourceManager.GetString("Text81", resourceCulture);
            }
        }
        
        public static string Text810 {
            get {
                return ResourceManager.GetString("Text810", resourceCulture);
            }
        }
        
        public static string Text811 {
            get {
                return ResourceManager.GetString("Text811", resourceCulture);
            }
        }
        
        public static string Text812 {
            get {
                return ResourceManager.GetString("Text812", resourceCulture);
            }
        }
        
        public static string Text813 {
            get {
                return ResourceManager.GetString("Text813", resourceCulture);
            }
        }
        
        public static string Text814 {
            get {
                return ResourceManager.GetString("Text814", resourceCulture);
            }
        }
        
        public static string Text815 {
            get {
                return ResourceManager.GetString("Text815", resourceCulture);
            }
        }
        
        public static string Text816 {
            get {
                return ResourceManager.GetString("Text816", resourceCulture);
            }
        }
        
        public static string Text817 {
            get {
                return ResourceManager.GetString("Text817", resourceCulture);
            }
        }
        
        public static string Text818 {
            get {
                return ResourceManager.GetString("Text818", resourceCulture);
            }
        }
        
        public static string Text819 {
            get {
                return ResourceManager.GetString("Text819", resourceCulture);
            }
        }
        
        public static string Text82 {
            get {
                return ResourceManager.GetString("Text82", resourceCulture);
            }
        }
        
        public static string Text820 {
            get {
                return ResourceManager.GetString("Text820", resourceCulture);
            }
        }
        
        public static string Text821 {
            get {
                return ResourceManager.GetString("Text821", resourceCulture);
            }
        }
        
        public static string Text822 {
            get {
                return ResourceManager.GetString("Text822", resourceCulture);
            }
        }
        
        public static string Text823 {
            get {
                return ResourceManager.GetString("Text823", resourceCulture);
            }
        }
        
        public static string Text824 {
            get {
                return ResourceManager.GetString("Text824", resourceCulture);
            }
        }
        
        public static string Text825 {
            get {
                return ResourceManager.GetString("Text825", resourceCulture);
            }
        }
        
        public static string Text826 {
            get {
                return ResourceManager.GetString("Text826", resourceCulture);
            }
        }
        
        public static string Text827 {
            get {
                return ResourceManager.GetString("Text827", resourceCulture);
            }
        }
        
        public static string Text828 {
            get {
                return ResourceManager.GetString("Text828", resourceCulture);
            }
        }
        
        public static string Text829 {
            get {
                return ResourceManager.GetString("Text829", resourceCulture);
            }
        }
        
        public static string Text83 {
            get {
                return ResourceManager.GetString("Text83", resourceCulture);
            }
        }
        
        public static string Text830 {
            get {
                return ResourceManager.GetString("Text830", resourceCulture);
            }
        }
        
        public static string Text831 {
            get {
                return ResourceManager.GetString("Text831", resourceCulture);
            }
        }
        
        public static string Text832 {
            get {
                return ResourceManager.GetString("Text832", resourceCulture);
            }
        }
        
        public static string Text833 {
            get {
                return ResourceManager.GetString("Text833", resourceCulture);
            }
        }
        
        public static string Text834 {
            get {
                return ResourceManager.GetString("Text834", resourceCulture);
            }
        }
        
        public static string Text835 {
            get {
                return ResourceManager.GetString("Text835", resourceCulture);
            }
        }
        
        public static string Text836 {
            get {
                return ResourceManager.GetString("Text836", resourceCulture);
            }
        }
        
        public static string Text837 {
            get {
                return ResourceManager.GetString("Text837", resourceCulture);
            }
        }
        
        public static string Text838 {
            get {
                return ResourceManager.GetString("Text838", resourceCulture);
            }
        }
        
        public static string Text839 {
            get {
                return ResourceManager.GetString("Text839", resourceCulture);
            }
        }
        
        public static string Text84 {
            get {
                return ResourceManager.GetString("Text84", resourceCulture);
            }
        }
        
        public static string Text840 {
            get {
                return ResourceManager.GetString("Text840", resourceCulture);
            }
        }
        
        public static string Text841 {
            get {
                return ResourceManager.GetString("Text841", resourceCulture);
            }
        }
        
        public static string Text842 {
            get {
                return ResourceManager.GetString("Text842", resourceCulture);
            }
        }
        
        public static string Text843 {
            get {
                return ResourceManager.GetString("Text843", resourceCulture);
            }
        }
        
        public static string Text844 {
            get {
                return ResourceManager.GetString("Text844", resourceCulture);
            }
        }
        
        public static string Text845 {
            get {
                return ResourceManager.GetString("Text845", resourceCulture);
            }
        }
        
        public static string Text846 {
            get {
                return ResourceManager.GetString("Text846", resourceCulture);
            }
        }
        
        public static string Text847 {
            get {
                return ResourceManager.GetString("Text847", resourceCulture);
            }
        }
        
        public static string Text848 {
            get {
                return ResourceManager.GetString("Text848", resourceCulture);
            }
        }
        
        public static string Text849 {
            get {
                return ResourceManager.GetString("Text849", resourceCulture);
            }
        }
        
        public static string Text85 {
            get {
                return ResourceManager.GetString("Text85", resourceCulture);
            }
        }
        
        public static string Text850 {
            get {
                return ResourceManager.GetString("Text850", resourceCulture);
            }
        }
        
        public static string Text851 {
            get {
                return ResourceManager.GetString("Text851", resourceCulture);
            }
        }
        
        public static string Text852 {
            get {
                return ResourceManager.GetString("Text852", resourceCulture);
            }
        }
        
        public static string Text853 {
            get {
                return ResourceManager.GetString("Text853", resourceCulture);
            }
        }
        
        public static string Text854 {
            get {
                return ResourceManager.GetString("Text854", resourceCulture);
            }
        }
        
        public static string Text855 {
            get {
                return ResourceManager.GetString("Text855", resourceCulture);
            }
        }
        
        public static string Text856 {
            get {
                return ResourceManager.GetString("Text856", resourceCulture);
            }
        }
        
        public static string Text857 {
            get {
                return ResourceManager.GetString("Text857", resourceCulture);
            }
        }
        
        public static string Text858 {
            get {
                return ResourceManager.GetString("Text858", resourceCulture);
            }
        }
        
        public static string Text859 {
            get {
                return ResourceManager.GetString("Text859", resourceCulture);
            }
        }
        
        public static string Text86 {
            get {
                return ResourceManager.GetString("Text86", resourceCulture);
            }
        }
        
        public static string Text860 {
            get {
                return ResourceManager.GetString("Text860", resourceCulture);
            }
        }
        
        public static string Text861 {
            get {
                return ResourceManager.GetString("Text861", resourceCulture);
            }
        }
        
        public static string Text862 {
            get {
                return ResourceManager.GetString("Text862", resourceCulture);
            }
        }
        
        public static string Text863 {
            get {
                return ResourceManager.GetString("Text863", resourceCulture);
            }
        }
        
        public static string Text864 {
            get {
                return ResourceManager.GetString("Text864", resourceCulture);
            }
        }
        
        public static string Text865 {
            get {
                return ResourceManager.GetString("Text865", resourceCulture);
            }
        }
        
        public static string Text866 {
            get {
                return ResourceManager.GetString("Text866", resourceCulture);
            }
        }
        
        public static string Text867 {
            get {
                return ResourceManager.GetString("Text867", resourceCulture);
            }
        }
        
        public static string Text868 {
            get {
                return ResourceManager.GetString("Text868", resourceCulture);
            }
        }
        
        public static string Text869 {
            get {
                return ResourceManager.GetString("Text869", resourceCulture);
            }
        }
        
        public static string Text87 {
            get {
                return ResourceManager.GetString("Text87", resourceCulture);
            }
        }
        
        public static string Text870 {
            get {
                return ResourceManager.GetString("Text870", resourceCulture);
            }
        }
        
        public static string Text871 {
            get {
                return ResourceManager.GetString("Text871", resourceCulture);
            }
        }
        
        public static string Text872 {
            get {
                return ResourceManager.GetString("Text872", resourceCulture);
            }
        }
        
        public static string Text873 {
            get {
                return ResourceManager.GetString("Text873", resourceCulture);
            }
        }
        
        public static string Text874 {
            get {
                return ResourceManager.GetString("Text874", resourceCulture);
            }
        }
        
        public static string Text875 {
            get {
                return ResourceManager.GetString("Text875", resourceCulture);
            }
        }
        
        public static string Text876 {
            get {
                return ResourceManager.GetString("Text876", resourceCulture);
            }
        }
        
        public static string Text877 {
            get {
                return ResourceManager.GetString("Text877", resourceCulture);
            }
        }
        
        public static string Text878 {
            get {
                return ResourceManager.GetString("Text878", resourceCulture);
            }
        }
        
        public static string Text879 {
            get {
                return ResourceManager.GetString("Text879", resourceCulture);
            }
        }
        
        public static string Text88 {
            get {
                return ResourceManager.GetString("Text88", resourceCulture);
            }
        }
        
        public static string Text880 {
            get {
                return ResourceManager.GetString("Text880", resourceCulture);
            }
        }
        
        public static string Text881 {
            get {
                return ResourceManager.GetString("Text881", resourceCulture);
            }
        }
        
        public static string Text882 {
            get {
                return ResourceManager.GetString("Text882", resourceCulture);
            }
        }
        
        public static string Text883 {
            get {
                return ResourceManager.GetString("Text883", resourceCulture);
            }
        }
        
        public static string Text884 {
            get {
                return ResourceManager.GetString("Text884", resourceCulture);
            }
        }
        
        public static string Text885 {
            get {
                return ResourceManager.GetString("Text885", resourceCulture);
            }
        }
        
        public static string Text886 {
            get {
                return ResourceManager.GetString("Text886", resourceCulture);
            }
        }
        
        public static string Text887 {
            get {
                return ResourceManager.GetString("Text887", resourceCulture);
            }
        }
        
        public static string Text888 {
            get {
                return ResourceManager.GetString("Text888", resourceCulture);
            }
        }
        
        public static string Text889 {
            get {
                return ResourceManager.GetString("Text889", resourceCulture);
            }
        }
        
        public static string Text89 {
            get {
                return ResourceManager.GetString("Text89", resourceCulture);
            }
        }
        
        public static string Text890 {
            get {
                return ResourceManager.GetString("Text890", resourceCulture);
            }
        }
        
        public static string Text891 {
            get {
                return ResourceManager.GetString("Text891", resourceCulture);
            }
        }
        
        public static string Text892 {
            get {
                return ResourceManager.GetString("Text892", resourceCulture);
            }
        }
        
        public static string Text893 {
            get {
                return ResourceManager.GetString("Text893", resourceCulture);
            }
        }
        
        public static string Text894 {
            get {
                return ResourceManager.GetString("Text894", resourceCulture);
            }
        }
        
        public static string Text895 {
            get {
                return ResourceManager.GetString("Text895", resourceCulture);
            }
        }
        
        public static string Text896 {
            get {
                return ResourceManager.GetString("Text896", resourceCulture);
            }
        }
        
        public static string Text897 {
            get {
                return ResourceManager.GetString("Text897", resourceCulture);
            }
        }
        
        public static string Text898 {
            get {
                return ResourceManager.GetString("Text898", resourceCulture);
            }
        }
        
        public static string Text899 {
            get {
                return ResourceManager.GetString("Text899", resourceCulture);
            }
        }
        
        public static string Text9 {
            get {
                return ResourceManager.GetString("Text9", resourceCulture);
            }
        }
        
        public static string Text90 {
            get {
                return ResourceManager.GetString("Text90", resourceCulture);
            }
        }
        
        public static string Text900 {
            get {
                return ResourceManager.GetString("Text900", resourceCulture);
            }
        }
        
        public static string Text901 {
            get {
                return ResourceManager.GetString("Text901", resourceCulture);
            }
        }
        
        public static string Text902 {
            get {
                return ResourceManager.GetString("Text902", resourceCulture);
            }
        }
        
        public static string Text903 {
            get {
                return ResourceManager.GetString("Text903", resourceCulture);
            }
        }
        
        public static string Text904 {
            get {
                return ResourceManager.GetString("Text904", resourceCulture);
            }
        }
        
        public static string Text905 {
            get {
                return ResourceManager.GetString("Text905", resourceCulture);
            }
        }
        
        public static string Text906 {
            get {
                return ResourceManager.GetString("Text906", resourceCulture);
            }
        }
        
        public static string Text907 {
            get {
                return ResourceManager.GetString("Text907", resourceCulture);
            }
        }
        
        public static string Text908 {
            get {
                return ResourceManager.GetString("Text908", resourceCulture);
            }
        }
        
        public static string Text909 {
            get {
                return ResourceManager.GetString("Text909", resourceCulture);
            }
        }
        
        public static string Text91 {
            get {
                return ResourceManager.GetString("Text91", resourceCulture);
            }
        }
        
        public static string Text910 {
            get {
                return ResourceManager.GetString("Text910", resourceCulture);
            }
        }
        
        public static string Text911 {
            get {
                return ResourceManager.GetString("Text911", resourceCulture);
            }
        }
        
        public static string Text912 {
            get {
                return ResourceManager.GetString("Text912", resourceCulture);
            }
        }
        
        public static string Text913 {
            get {
                return ResourceManager.GetString("Text913", resourceCulture);
            }
        }
        
        public static string Text914 {
            get {
                return ResourceManager.GetString("Text914", resourceCulture);
            }
        }
        
        public static string Text915 {
            get {
                return ResourceManager.GetString("Text915", resourceCulture);
            }
        }
        
        public static string Text916 {
            get {
                return ResourceManager.GetString("Text916", resourceCulture);
            }
        }
        
        public static string Text917 {
            get {
                return ResourceManager.GetString("Text917", resourceCulture);
            }
        }
        
        public static string Text918 {
            get {
                return ResourceManager.GetString("Text918", resourceCulture);
            }
        }
        
        public static string Text919 {
            get {
                return ResourceManager.GetString("Text919", resourceCulture);
            }
        }
        
        public static string Text92 {
            get {
                return ResourceManager.GetString("Text92", resourceCulture);
            }
        }
        
        public static string Text920 {
            get {
                return ResourceManager.GetString("Text920", resourceCulture);
            }
        }
        
        public static string Text921 {
            get {
                return ResourceManager.GetString("Text921", resourceCulture);
            }
        }
        
        public static string Text922 {
            get {
                return ResourceManager.GetString("Text922", resourceCulture);
            }
        }
        
        public static string Text923 {
            get {
                return ResourceManager.GetString("Text923", resourceCulture);
            }
        }
        
        public static string Text924 {
            get {
                return ResourceManager.GetString("Text924", resourceCulture);
            }
        }
        
        public static string Text925 {
            get {
                return ResourceManager.GetString("Text925", resourceCulture);
            }
        }
        
        public static string Text926 {
            get {
                return ResourceManager.GetString("Text926", resourceCulture);
            }
        }
        
        public static string Text927 {
            get {
                return ResourceManager.GetString("Text927", resourceCulture);
            }
        }
        
        public static string Text928 {
            get {
                return ResourceManager.GetString("Text928", resourceCulture);
            }
        }
        
        public static string Text929 {
            get {
                return ResourceManager.GetString("Text929", resourceCulture);
            }
        }
        
        public static string Text93 {
            get {
                return ResourceManager.GetString("Text93", resourceCulture);
            }
        }
        
        public static string Text930 {
            get {
                return ResourceManager.GetString("Text930", resourceCulture);
            }
        }
        
        public static string Text931 {
            get {
                return ResourceManager.GetString("Text931", resourceCulture);
            }
        }
        
        public static string Text932 {
            get {
                return ResourceManager.GetString("Text932", resourceCulture);
            }
        }
        
        public static string Text933 {
            get {
                return ResourceManager.GetString("Text933", resourceCulture);
            }
        }
        
        public static string Text934 {
            get {
                return ResourceManager.GetString("Text934", resourceCulture);
            }
        }
        
        public static string Text935 {
            get {
                return ResourceManager.GetString("Text935", resourceCulture);
            }
        }
        
        public static string Text936 {
            get {
                return ResourceManager.GetString("Text936", resourceCulture);
            }
        }
        
        public static string Text937 {
            get {
                return ResourceManager.GetString("Text937", resourceCulture);
            }
        }
        
        public static string Text938 {
            get {
                return ResourceManager.GetString("Text938", resourceCulture);
            }
        }
        
        public static string Text939 {
            get {
                return ResourceManager.GetString("Text939", resourceCulture);
            }
        }
        
        public static string Text94 {
            get {
                return ResourceManager.GetString("Text94", resourceCulture);
            }
        }
        
        public static string Text940 {
            get {
                return ResourceManager.GetString("Text940", resourceCulture);
            }
        }
        
        public static string Text941 {
            get {
                return ResourceManager.GetString("Text941", resourceCulture);
            }
        }
        
        public static string Text942 {
            get {
                return ResourceManager.GetString("Text942", resourceCulture);
            }
        }
        
        public static string Text943 {
            get {
                return ResourceManager.GetString("Text943", resourceCulture);
            }
        }
        
        public static string Text944 {
            get {
                return ResourceManager.GetString("Text944", resourceCulture);
            }
        }
        
        public static string Text945 {
            get {
                return ResourceManager.GetString("Text945", resourceCulture);
            }
        }
        
        public static string Text946 {
            get {
                return ResourceManager.GetString("Text946", resourceCulture);
            }
        }
        
        public static string Text947 {
            get {
                return ResourceManager.GetString("Text947", resourceCulture);
            }
        }
        
        public static string Text948 {
            get {
                return ResourceManager.GetString("Text948", resourceCulture);
            }
        }
        
        public static string Text949 {
            get {
                return ResourceManager.GetString("Text949", resourceCulture);
            }
        }
        
        public static string Text95 {
            get {
                return ResourceManager.GetString("Text95", resourceCulture);
            }
        }
        
        public static string Text950 {
            get {
                return ResourceManager.GetString("Text950", resourceCulture);
            }
        }
        
        public static string Text951 {
            get {
                return ResourceManager.GetString("Text951", resourceCulture);
            }
        }
        
        public static string Text952 {
            get {
                return ResourceManager.GetString("Text952", resourceCulture);
            }
        }
        
        public static string Text953 {
            get {
                return ResourceManager.GetString("Text953", resourceCulture);
            }
        }
        
        public static string Text954 {
            get {
                return ResourceManager.GetString("Text954", resourceCulture);
            }
        }
        
        public static string Text955 {
            get {
                return ResourceManager.GetString("Text955", resourceCulture);
            }
        }
        
        public static string Text956 {
            get {
                return ResourceManager.GetString("Text956", resourceCulture);
            }
        }
        
        public static string Text957 {
            get {
                return ResourceManager.GetString("Text957", resourceCulture);
            }
        }
        
        public static string Text958 {
            get {
                return ResourceManager.GetString("Text958", resourceCulture);
            }
        }
        
        public static string Text959 {
            get {
                return ResourceManager.GetString("Text959", resourceCulture);
            }
        }
        
        public static string Text96 {
            get {
                return ResourceManager.GetString("Text96", resourceCulture);
            }
        }
        
        public static string Text960 {
            get {
                return ResourceManager.GetString("Text960", resourceCulture);
            }
        }
        
        public static string Text961 {
            get {
                return ResourceManager.GetString("Text961", resourceCulture);
            }
        }
        
        public static string Text962 {
            get {
                return ResourceManager.GetString("Text962", resourceCulture);
            }
        }
        
        public static string Text963 {
            get {
                return ResourceManager.GetString("Text963", resourceCulture);
            }
        }
        
        public static string Text964 {
            get {
                return ResourceManager.GetString("Text964", resourceCulture);
            }
        }
        
        public static string Text965 {
            get {
                return ResourceManager.GetString("Text965", resourceCulture);
            }
        }
        
        public static string Text966 {
            get {
                return ResourceManager.GetString("Text966", resourceCulture);
            }
        }
        
        public static string Text967 {
            get {
                return ResourceManager.GetString("Text967", resourceCulture);
            }
        }
        
        public static string Text968 {
            get {
                return ResourceManager.GetString("Text968", resourceCulture);
            }
        }
        
        public static string Text969 {
            get {
                return ResourceManager.GetString("Text969", resourceCulture);
            }
        }
        
        public static string Text97 {
            get {
                return ResourceManager.GetString("Text97", resourceCulture);
            }
        }
        
        public static string Text970 {
            get {
                return ResourceManager.GetString("Text970", resourceCulture);
            }
        }
        
        public static string Text971 {
            get {
                return ResourceManager.GetString("Text971", resourceCulture);
            }
        }
        
        public static string Text972 {
            get {
                return ResourceManager.GetString("Text972", resourceCulture);
            }
        }
        
        public static string Text973 {
            get {
                return ResourceManager.GetString("Text973", resourceCulture);
            }
        }
        
        public static string Text974 {
            get {
                return ResourceManager.GetString("Text974", resourceCulture);
            }
        }
        
        public static string Text975 {
            get {
                return ResourceManager.GetString("Text975", resourceCulture);
            }
        }
        
        public static string Text976 {
            get {
                return ResourceManager.GetString("Text976", resourceCulture);
            }
        }
        
        public static string Text977 {
            get {
                return ResourceManager.GetString("Text977", resourceCulture);
            }
        }
        
        public static string Text978 {
            get {
                return ResourceManager.GetString("Text978", resourceCulture);
            }
        }
        
        public static string Text979 {
            get {
                return ResourceManager.GetString("Text979", resourceCulture);
            }
        }
        
        public static string Text98 {
            get {
                return ResourceManager.GetString("Text98", resourceCulture);
            }
        }
        
        public static string Text980 {
            get {
                return ResourceManager.GetString("Text980", resourceCulture);
            }
        }
        
        public static string Text981 {
            get {
                return ResourceManager.GetString("Text981", resourceCulture);
            }
        }
        
        public static string Text982 {
            get {
                return ResourceManager.GetString("Text982", resourceCulture);
            }
        }
        
        public static string Text983 {
            get {
                return ResourceManager.GetString("Text983", resourceCulture);
            }
        }
        
        public static string Text984 {
            get {
                return ResourceManager.GetString("Text984", resourceCulture);
            }
        }
    }
}
