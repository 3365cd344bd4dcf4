/*
 * Exposes localized strings as static read-only properties of the partial TextResource class, one
 * property per resource key. Each getter passes its own key, a string literal spelled the same as
 * the property name, together with the class's shared resourceCulture to ResourceManager.GetString
 * and returns whatever that lookup yields. Nothing is cached here, so every read repeats the
 * lookup and uses the value resourceCulture holds at that moment. The properties keep no state of
 * their own and need no call order, beyond ResourceManager and resourceCulture being usable when a
 * getter runs. Members are ordered by comparing their names as text, not as numbers, so shorter
 * names such as Text175 or Text18 sit between longer ones.
 */
namespace RalnoTia.Core.Translations
{
    public partial class TextResource
    {
        /// <summary>
        /// Every property below follows this shape: a get-only static accessor whose whole body is
        /// one lookup by a fixed key, so callers read it like a constant but get a string chosen at
        /// run time.
        /// </summary>
        public static string Text1744
        {
            get
            {
                // The key is a plain string literal, not derived from the property name, so
                // renaming the property leaves the lookup unchanged, while editing the literal
                // changes which stored entry is read. The resource data must hold an entry under
                // exactly this key for a useful value to come back.
                return ResourceManager.GetString("Text1744", resourceCulture);
            }
        }

        public static string Text1745
        {
            get
            {
                return ResourceManager.GetString("Text1745", resourceCulture);
            }
        }

        public static string Text1746
        {
            get
            {
                return ResourceManager.GetString("Text1746", resourceCulture);
            }
        }

        public static string Text1747
        {
            get
            {
                return ResourceManager.GetString("Text1747", resourceCulture);
            }
        }

        public static string Text1748
        {
            get
            {
                return ResourceManager.GetString("Text1748", resourceCulture);
            }
        }

        public static string Text1749
        {
            get
            {
                return ResourceManager.GetString("Text1749", resourceCulture);
            }
        }

        /// <summary>
        /// Text175 sits between Text1749 and Text1750 because names are compared character by
        /// character: "Text175" matches the first seven characters of "Text1750" and, being
        /// shorter, sorts before it, while "Text1749" sorts earlier still since '4' &lt; '5'.
        /// </summary>
        public static string Text175
        {
            get
            {
                return ResourceManager.GetString("Text175", resourceCulture);
            }
        }

        public static string Text1750
        {
            get
            {
                return ResourceManager.GetString("Text1750", resourceCulture);
            }
        }

        public static string Text1751
        {
            get
            {
                return ResourceManager.GetString("Text1751", resourceCulture);
            }
        }

        public static string Text1752
        {
            get
            {
                return ResourceManager.GetString("Text1752", resourceCulture);
            }
        }

        public static string Text1753
        {
            get
            {
                return ResourceManager.GetString("Text1753", resourceCulture);
            }
        }

        public static string Text1754
        {
            get
            {
                return ResourceManager.GetString("Text1754", resourceCulture);
            }
        }

        public static string Text1755
        {
            get
            {
                return ResourceManager.GetString("Text1755", resourceCulture);
            }
        }

        public static string Text1756
        {
            get
            {
                return ResourceManager.GetString("Text1756", resourceCulture);
            }
        }

        public static string Text1757
        {
            get
            {
                return ResourceManager.GetString("Text1757", resourceCulture);
            }
        }

        public static string Text1758
        {
            get
            {
                return ResourceManager.GetString("Text1758", resourceCulture);
            }
        }

        public static string Text1759
        {
            get
            {
                return ResourceManager.GetString("Text1759", resourceCulture);
            }
        }

        /// <summary>
        /// Text176 falls after Text1759 and before Text1760 by the same text ordering; the numeric
        /// suffix says nothing about where a property sits in the file.
        /// </summary>
        public static string Text176
        {
            get
            {
                return ResourceManager.GetString("Text176", resourceCulture);
            }
        }

        public static string Text1760
        {
            get
            {
                return ResourceManager.GetString("Text1760", resourceCulture);
            }
        }

        public static string Text1761
        {
            get
            {
                return ResourceManager.GetString("Text1761", resourceCulture);
            }
        }

        public static string Text1762
        {
            get
            {
                return ResourceManager.GetString("Text1762", resourceCulture);
            }
        }

        public static string Text1763
        {
            get
            {
                return ResourceManager.GetString("Text1763", resourceCulture);
            }
        }

        public static string Text1764
        {
            get
            {
                return ResourceManager.GetString("Text1764", resourceCulture);
            }
        }

        public static string Text1765
        {
            get
            {
                return ResourceManager.GetString("Text1765", resourceCulture);
            }
        }

        public static string Text1766
        {
            get
            {
                return ResourceManager.GetString("Text1766", resourceCulture);
            }
        }

        public static string Text1767
        {
            get
            {
                return ResourceManager.GetString("Text1767", resourceCulture);
            }
        }

        public static string Text1768
        {
            get
            {
                return ResourceManager.GetString("Text1768", resourceCulture);
            }
        }

        public static string Text1769
        {
            get
            {
                return ResourceManager.GetString("Text1769", resourceCulture);
            }
        }

        public static string Text177
        {
            get
            {
                return ResourceManager.GetString("Text177", resourceCulture);
            }
        }

        public static string Text1770
        {
            get
            {
                return ResourceManager.GetString("Text1770", resourceCulture);
            }
        }

        public static string Text1771
        {
            get
            {
                return ResourceManager.GetString("Text1771", resourceCulture);
            }
        }

        public static string Text1772
        {
            get
            {
                return ResourceManager.GetString("Text1772", resourceCulture);
            }
        }

        public static string Text1773
        {
            get
            {
                return ResourceManager.GetString("Text1773", resourceCulture);
            }
        }

        public static string Text1774
        {
            get
            {
                return ResourceManager.GetString("Text1774", resourceCulture);
            }
        }

        public static string Text1775
        {
            get
            {
                return ResourceManager.GetString("Text1775", resourceCulture);
            }
        }

        public static string Text1776
        {
            get
            {
                return ResourceManager.GetString("Text1776", resourceCulture);
            }
        }

        public static string Text1777
        {
            get
            {
                return ResourceManager.GetString("Text1777", resourceCulture);
            }
        }

        public static string Text1778
        {
            get
            {
                return ResourceManager.GetString("Text1778", resourceCulture);
            }
        }

        public static string Text1779
        {
            get
            {
                return ResourceManager.GetString("Text1779", resourceCulture);
            }
        }

        public static string Text178
        {
            get
            {
                return ResourceManager.GetString("Text178", resourceCulture);
            }
        }

        public static string Text1780
        {
            get
            {
                return ResourceManager.GetString("Text1780", resourceCulture);
            }
        }

        public static string Text1781
        {
            get
            {
                return ResourceManager.GetString("Text1781", resourceCulture);
            }
        }

        public static string Text1782
        {
            get
            {
                return ResourceManager.GetString("Text1782", resourceCulture);
            }
        }

        public static string Text1783
        {
            get
            {
                return ResourceManager.GetString("Text1783", resourceCulture);
            }
        }

        public static string Text1784
        {
            get
            {
                return ResourceManager.GetString("Text1784", resourceCulture);
            }
        }

        public static string Text1785
        {
            get
            {
                return ResourceManager.GetString("Text1785", resourceCulture);
            }
        }

        public static string Text1786
        {
            get
            {
                return ResourceManager.GetString("Text1786", resourceCulture);
            }
        }

        public static string Text1787
        {
            get
            {
                return ResourceManager.GetString("Text1787", resourceCulture);
            }
        }

        public static string Text1788
        {
            get
            {
                return ResourceManager.GetString("Text1788", resourceCulture);
            }
        }

        public static string Text1789
        {
            get
            {
                return ResourceManager.GetString("Text1789", resourceCulture);
            }
        }

        public static string Text179
        {
            get
            {
                return ResourceManager.GetString("Text179", resourceCulture);
            }
        }

        public static string Text1790
        {
            get
            {
                return ResourceManager.GetString("Text1790", resourceCulture);
            }
        }

        public static string Text1791
        {
            get
            {
                return ResourceManager.GetString("Text1791", resourceCulture);
            }
        }

        public static string Text1792
        {
            get
            {
                return ResourceManager.GetString("Text1792", resourceCulture);
            }
        }

        public static string Text1793
        {
            get
            {
                return ResourceManager.GetString("Text1793", resourceCulture);
            }
        }

        public static string Text1794
        {
            get
            {
                return ResourceManager.GetString("Text1794", resourceCulture);
            }
        }

        public static string Text1795
        {
            get
            {
                return ResourceManager.GetString("Text1795", resourceCulture);
            }
        }

        public static string Text1796
        {
            get
            {
                return ResourceManager.GetString("Text1796", resourceCulture);
            }
        }

        public static string Text1797
        {
            get
            {
                return ResourceManager.GetString("Text1797", resourceCulture);
            }
        }

        public static string Text1798
        {
            get
            {
                return ResourceManager.GetString("Text1798", resourceCulture);
            }
        }

        public static string Text1799
        {
            get
            {
                return ResourceManager.GetString("Text1799", resourceCulture);
            }
        }

        /// <summary>
        /// Text18 follows Text1799 because after the shared prefix "Text1" its next character '8'
        /// is greater than the '7' of every Text17xx name, and it precedes Text180 because it is a
        /// prefix of that name.
        /// </summary>
        public static string Text18
        {
            get
            {
                return ResourceManager.GetString("Text18", resourceCulture);
            }
        }

        /// <summary>
        /// Text180 comes before Text1800 because, as a prefix of it, the shorter name sorts first.
        /// </summary>
        public static string Text180
        {
            get
            {
                return ResourceManager.GetString("Text180", resourceCulture);
            }
        }

        public static string Text1800
        {
            get
            {
                return ResourceManager.GetString("Text1800", resourceCulture);
            }
        }

        public static string Text1801
        {
            get
            {
                return ResourceManager.GetString("Text1801", resourceCulture);
            }
        }

        public static string Text1802
        {
            get
            {
                return ResourceManager.GetString("Text1802", resourceCulture);
            }
        }

        public static string Text1803
        {
            get
            {
                return ResourceManager.GetString("Text1803", resourceCulture);
            }
        }

        public static string Text1804
        {
            get
            {
                return ResourceManager.GetString("Text1804", resourceCulture);
            }
        }

        public static string Text1805
        {
            get
            {
                return ResourceManager.GetString("Text1805", resourceCulture);
            }
        }

        public static string Text1806
        {
            get
            {
                return ResourceManager.GetString("Text1806", resourceCulture);
            }
        }

        public static string Text1807
        {
            get
            {
                return ResourceManager.GetString("Text1807", resourceCulture);
            }
        }

        public static string Text1808
        {
            get
            {
                return ResourceManager.GetString("Text1808", resourceCulture);
            }
        }

        public static string Text1809
        {
            get
            {
                return ResourceManager.GetString("Text1809", resourceCulture);
            }
        }

        public static string Text181
        {
            get
            {
                return ResourceManager.GetString("Text181", resourceCulture);
            }
        }

        public static string Text1810
        {
            get
            {
                return ResourceManager.GetString("Text1810", resourceCulture);
            }
        }

        public static string Text1811
        {
            get
            {
                return ResourceManager.GetString("Text1811", resourceCulture);
            }
        }

        public static string Text1812
        {
            get
            {
                return ResourceManager.GetString("Text1812", resourceCulture);
            }
        }

        public static string Text1813
        {
            get
            {
                return ResourceManager.GetString("Text1813", resourceCulture);
            }
        }

        public static string Text1814
        {
            get
            {
                return ResourceManager.GetString("Text1814", resourceCulture);
            }
        }

        public static string Text1815
        {
            get
            {
                return ResourceManager.GetString("Text1815", resourceCulture);
            }
        }

        public static string Text1816
        {
            get
            {
                return ResourceManager.GetString("Text1816", resourceCulture);
            }
        }

        public static string Text1817
        {
            get
            {
                return ResourceManager.GetString("Text1817", resourceCulture);
            }
        }

        public static string Text1818
        {
            get
            {
                return ResourceManager.GetString("Text1818", resourceCulture);
            }
        }

        public static string Text1819
        {
            get
            {
                return ResourceManager.GetString("Text1819", resourceCulture);
            }
        }

        public static string Text182
        {
            get
            {
                return ResourceManager.GetString("Text182", resourceCulture);
            }
        }

        public static string Text1820
        {
            get
            {
                return ResourceManager.GetString("Text1820", resourceCulture);
            }
        }

        public static string Text1821
        {
            get
            {
                return ResourceManager.GetString("Text1821", resourceCulture);
            }
        }

        public static string Text1822
        {
            get
            {
                return ResourceManager.GetString("Text1822", resourceCulture);
            }
        }

        public static string Text1823
        {
            get
            {
                return ResourceManager.GetString("Text1823", resourceCulture);
            }
        }

        public static string Text1824
        {
            get
            {
                return ResourceManager.GetString("Text1824", resourceCulture);
            }
        }

        public static string Text1825
        {
            get
            {
                return ResourceManager.GetString("Text1825", resourceCulture);
            }
        }

        public static string Text1826
        {
            get
            {
                return ResourceManager.GetString("Text1826", resourceCulture);
            }
        }

        public static string Text1827
        {
            get
            {
                return ResourceManager.GetString("Text1827", resourceCulture);
            }
        }

        public static string Text1828
        {
            get
            {
                return ResourceManager.GetString("Text1828", resourceCulture);
            }
        }

        public static string Text1829
        {
            get
            {
                return ResourceManager.GetString("Text1829", resourceCulture);
            }
        }

        public static string Text183
        {
            get
            {
                return ResourceManager.GetString("Text183", resourceCulture);
            }
        }

        public static string Text1830
        {
            get
            {
                return ResourceManager.GetString("Text1830", resourceCulture);
            }
        }

        public static string Text1831
        {
            get
            {
                return ResourceManager.GetString("Text1831", resourceCulture);
            }
        }

        public static string Text1832
        {
            get
            {
                return ResourceManager.GetString("Text1832", resourceCulture);
            }
        }

        public static string Text1833
        {
            get
            {
                return ResourceManager.GetString("Text1833", resourceCulture);
            }
        }

        public static string Text1834
        {
            get
            {
                return ResourceManager.GetString("Text1834", resourceCulture);
            }
        }

        public static string Text1835
        {
            get
            {
                return ResourceManager.GetString("Text1835", resourceCulture);
            }
        }

        public static string Text1836
        {
            get
            {
                return ResourceManager.GetString("Text1836", resourceCulture);
            }
        }

        public static string Text1837
        {
            get
            {
                return ResourceManager.GetString("Text1837", resourceCulture);
            }
        }

        public static string Text1838
        {
            get
            {
                return ResourceManager.GetString("Text1838", resourceCulture);
            }
        }

        public static string Text1839
        {
            get
            {
                return ResourceManager.GetString("Text1839", resourceCulture);
            }
        }

        public static string Text184
        {
            get
            {
                return ResourceManager.GetString("Text184", resourceCulture);
            }
        }

        public static string Text1840
        {
            get
            {
                return ResourceManager.GetString("Text1840", resourceCulture);
            }
        }

        public static string Text1841
        {
            get
            {
                return ResourceManager.GetString("Text1841", resourceCulture);
            }
        }

        public static string Text1842
        {
            get
            {
                return ResourceManager.GetString("Text1842", resourceCulture);
            }
        }

        public static string Text1843
        {
            get
            {
                return ResourceManager.GetString("Text1843", resourceCulture);
            }
        }

        public static string Text1844
        {
            get
            {
                return ResourceManager.GetString("Text1844", resourceCulture);
            }
        }

        public static string Text1845
        {
            get
            {
                return ResourceManager.GetString("Text1845", resourceCulture);
            }
        }

        public static string Text1846
        {
            get
            {
                return ResourceManager.GetString("Text1846", resourceCulture);
            }
        }

        public static string Text1847
        {
            get
            {
                return ResourceManager.GetString("Text1847", resourceCulture);
            }
        }

        public static string Text1848
        {
            get
            {
                return ResourceManager.GetString("Text1848", resourceCulture);
            }
        }

        public static string Text1849
        {
            get
            {
                return ResourceManager.GetString("Text1849", resourceCulture);
            }
        }

        public static string Text185
        {
            get
            {
                return ResourceManager.GetString("Text185", resourceCulture);
            }
        }

        public static string Text1850
        {
            get
            {
                return ResourceManager.GetString("Text1850", resourceCulture);
            }
        }

        public static string Text1851
        {
            get
            {
                return ResourceManager.GetString("Text1851", resourceCulture);
            }
        }

        public static string Text1852
        {
            get
            {
                return ResourceManager.GetString("Text1852", resourceCulture);
            }
        }

        public static string Text1853
        {
            get
            {
                return ResourceManager.GetString("Text1853", resourceCulture);
            }
        }

        public static string Text1854
        {
            get
            {
                return ResourceManager.GetString("Text1854", resourceCulture);
            }
        }

        public static string Text1855
        {
            get
            {
                return ResourceManager.GetString("Text1855", resourceCulture);
            }
        }

        public static string Text1856
        {
            get
            {
                return ResourceManager.GetString("Text1856", resourceCulture);
            }
        }

        public static string Text1857
        {
            get
            {
                return ResourceManager.GetString("Text1857", resourceCulture);
            }
        }

        public static string Text1858
        {
            get
            {
                return ResourceManager.GetString("Text1858", resourceCulture);
            }
        }

        public static string Text1859
        {
            get
            {
                return ResourceManager.GetString("Text1859", resourceCulture);
            }
        }

        public static string Text186
        {
            get
            {
                return ResourceManager.GetString("Text186", resourceCulture);
            }
        }

        public static string Text1860
        {
            get
            {
                return ResourceManager.GetString("Text1860", resourceCulture);
            }
        }

        public static string Text1861
        {
            get
            {
                return ResourceManager.GetString("Text1861", resourceCulture);
            }
        }

        public static string Text1862
        {
            get
            {
                return ResourceManager.GetString("Text1862", resourceCulture);
            }
        }

        public static string Text1863
        {
            get
            {
                return ResourceManager.GetString("Text1863", resourceCulture);
            }
        }

        public static string Text1864
        {
            get
            {
                return ResourceManager.GetString("Text1864", resourceCulture);
            }
        }

        public static string Text1865
        {
            get
            {
                return ResourceManager.GetString("Text1865", resourceCulture);
            }
        }

        public static string Text1866
        {
            get
            {
                return ResourceManager.GetString("Text1866", resourceCulture);
            }
        }

        public static string Text1867
        {
            get
            {
                return ResourceManager.GetString("Text1867", resourceCulture);
            }
        }

        public static string Text1868
        {
            get
            {
                return ResourceManager.GetString("Text1868", resourceCulture);
            }
        }

        public static string Text1869
        {
            get
            {
                return ResourceManager.GetString("Text1869", resourceCulture);
            }
        }

        public static string Text187
        {
            get
            {
                return ResourceManager.GetString("Text187", resourceCulture);
            }
        }

        public static string Text1870
        {
            get
            {
                return ResourceManager.GetString("Text1870", resourceCulture);
            }
        }

        public static string Text1871
        {
            get
            {
                return ResourceManager.GetString("Text1871", resourceCulture);
            }
        }

        public static string Text1872
        {
            get
            {
                return ResourceManager.GetString("Text1872", resourceCulture);
            }
        }

        public static string Text1873
        {
            get
            {
                return ResourceManager.GetString("Text1873", resourceCulture);
            }
        }

        public static string Text1874
        {
            get
            {
                return ResourceManager.GetString("Text1874", resourceCulture);
            }
        }

        public static string Text1875
        {
            get
            {
                return ResourceManager.GetString("Text1875", resourceCulture);
            }
        }

        public static string Text1876
        {
            get
            {
                return ResourceManager.GetString("Text1876", resourceCulture);
            }
        }

        public static string Text1877
        {
            get
            {
                return ResourceManager.GetString("Text1877", resourceCulture);
            }
        }

        public static string Text1878
        {
            get
            {
                return ResourceManager.GetString("Text1878", resourceCulture);
            }
        }

        public static string Text1879
        {
            get
            {
                return ResourceManager.GetString("Text1879", resourceCulture);
            }
        }

        public static string Text188
        {
            get
            {
                return ResourceManager.GetString("Text188", resourceCulture);
            }
        }

        public static string Text1880
        {
            get
            {
                return ResourceManager.GetString("Text1880", resourceCulture);
            }
        }

        public static string Text1881
        {
            get
            {
                return ResourceManager.GetString("Text1881", resourceCulture);
            }
        }

        public static string Text1882
        {
            get
            {
                return ResourceManager.GetString("Text1882", resourceCulture);
            }
        }

        public static string Text1883
        {
            get
            {
                return ResourceManager.GetString("Text1883", resourceCulture);
            }
        }

        public static string Text1884
        {
            get
            {
                return ResourceManager.GetString("Text1884", resourceCulture);
            }
        }

        public static string Text1885
        {
            get
            {
                return ResourceManager.GetString("Text1885", resourceCulture);
            }
        }

        public static string Text1886
        {
            get
            {
                return ResourceManager.GetString("Text1886", resourceCulture);
            }
        }

        public static string Text1887
        {
            get
            {
                return ResourceManager.GetString("Text1887", resourceCulture);
            }
        }

        public static string Text1888
        {
            get
            {
                return ResourceManager.GetString("Text1888", resourceCulture);
            }
        }

        public static string Text1889
        {
            get
            {
                return ResourceManager.GetString("Text1889", resourceCulture);
            }
        }

        public static string Text189
        {
            get
            {
                return ResourceManager.GetString("Text189", resourceCulture);
            }
        }

        public static string Text1890
        {
            get
            {
                return ResourceManager.GetString("Text1890", resourceCulture);
            }
        }

        public static string Text1891
        {
            get
            {
                return ResourceManager.GetString("Text1891", resourceCulture);
            }
        }

        public static string Text1892
        {
            get
            {
                return ResourceManager.GetString("Text1892", resourceCulture);
            }
        }

        public static string Text1893
        {
            get
            {
                return ResourceManager.GetString("Text1893", resourceCulture);
            }
        }

        public static string Text1894
        {
            get
            {
                return ResourceManager.GetString("Text1894", resourceCulture);
            }
        }

        public static string Text1895
        {
            get
            {
                return ResourceManager.GetString("Text1895", resourceCulture);
            }
        }

        public static string Text1896
        {
            get
            {
                return ResourceManager.GetString("Text1896", resourceCulture);
            }
        }

        public static string Text1897
        {
            get
            {
                return ResourceManager.GetString("Text1897", resourceCulture);
            }
        }

        public static string Text1898
        {
            get
            {
                return ResourceManager.GetString("Text1898", resourceCulture);
            }
        }

        public static string Text1899
        {
            get
            {
                return ResourceManager.GetString("Text1899", resourceCulture);
            }
        }

        /// <summary>
        /// Text19 follows Text1899 and precedes Text190 under the same rule: '9' outranks '8' at
        /// the sixth character, and a name sorts before any longer name that starts with it.
        /// </summary>
        public static string Text19
        {
            get
            {
                return ResourceManager.GetString("Text19", resourceCulture);
            }
        }

        public static string Text190
        {
            get
            {
                return ResourceManager.GetString("Text190", resourceCulture);
            }
        }

        /// <summary>
        /// From here on, the Text19xx keys are read the same way as the earlier ones; each getter
        /// resolves only its own key and has no effect on the result of any other property.
        /// </summary>
        public static string Text1900
        {
            get
            {
                return ResourceManager.GetString("Text1900", resourceCulture);
            }
        }

        public static string Text1901
        {
            get
            {
                return ResourceManager.GetString("Text1901", resourceCulture);
            }
        }

        public static string Text1902
        {
            get
            {
                return ResourceManager.GetString("Text1902", resourceCulture);
            }
        }

        public static string Text1903
        {
            get
            {
                return ResourceManager.GetString("Text1903", resourceCulture);
            }
        }

        public static string Text1904
        {
            get
            {
                return ResourceManager.GetString("Text1904", resourceCulture);
            }
        }

        public static string Text1905
        {
            get
            {
                return ResourceManager.GetString("Text1905", resourceCulture);
            }
        }

        public static string Text1906
        {
            get
            {
                return ResourceManager.GetString("Text1906", resourceCulture);
            }
        }

        public static string Text1907
        {
            get
            {
                return ResourceManager.GetString("Text1907", resourceCulture);
            }
        }

        public static string Text1908
        {
            get
            {
                return ResourceManager.GetString("Text1908", resourceCulture);
            }
        }

        public static string Text1909
        {
            get
            {
                return ResourceManager.GetString("Text1909", resourceCulture);
            }
        }

        public static string Text191
        {
            get
            {
                return ResourceManager.GetString("Text191", resourceCulture);
            }
        }

        public static string Text1910
        {
            get
            {
                return ResourceManager.GetString("Text1910", resourceCulture);
            }
        }

        public static string Text1911
        {
            get
            {
                return ResourceManager.GetString("Text1911", resourceCulture);
            }
        }

        public static string Text1912
        {
            get
            {
                return ResourceManager.GetString("Text1912", resourceCulture);
            }
        }

        public static string Text1913
        {
            get
            {
                return ResourceManager.GetString("Text1913", resourceCulture);
            }
        }

        public static string Text1914
        {
            get
            {
                return ResourceManager.GetString("Text1914", resourceCulture);
            }
        }

        public static string Text1915
        {
            get
            {
                return ResourceManager.GetString("Text1915", resourceCulture);
            }
        }

        public static string Text1916
        {
            get
            {
                return ResourceManager.GetString("Text1916", resourceCulture);
            }
        }

        public static string Text1917
        {
            get
            {
                return ResourceManager.GetString("Text1917", resourceCulture);
            }
        }

        public static string Text1918
        {
            get
            {
                return ResourceManager.GetString("Text1918", resourceCulture);
            }
        }

        public static string Text1919
        {
            get
            {
                return ResourceManager.GetString("Text1919", resourceCulture);
            }
        }

        public static string Text192
        {
            get
            {
                return ResourceManager.GetString("Text192", resourceCulture);
            }
        }

        public static string Text1920
        {
            get
            {
                return ResourceManager.GetString("Text1920", resourceCulture);
            }
        }

        public static string Text1921
        {
            get
            {
                return ResourceManager.GetString("Text1921", resourceCulture);
            }
        }

        public static string Text1922
        {
            get
            {
                return ResourceManager.GetString("Text1922", resourceCulture);
            }
        }

        public static string Text1923
        {
            get
            {
                return ResourceManager.GetString("Text1923", resourceCulture);
            }
        }

        public static string Text1924
        {
            get
            {
                return ResourceManager.GetString("Text1924", resourceCulture);
            }
        }

        public static string Text1925
        {
            get
            {
                return ResourceManager.GetString("Text1925", resourceCulture);
            }
        }

        public static string Text1926
        {
            get
            {
                return ResourceManager.GetString("Text1926", resourceCulture);
            }
        }

        public static string Text1927
        {
            get
            {
                return ResourceManager.GetString("Text1927", resourceCulture);
            }
        }

        public static string Text1928
        {
            get
            {
                return ResourceManager.GetString("Text1928", resourceCulture);
            }
        }

        public static string Text1929
        {
            get
            {
                return ResourceManager.GetString("Text1929", resourceCulture);
            }
        }

        public static string Text193
        {
            get
            {
                return ResourceManager.GetString("Text193", resourceCulture);
            }
        }

        public static string Text1930
        {
            get
            {
                return ResourceManager.GetString("Text1930", resourceCulture);
            }
        }

        public static string Text1931
        {
            get
            {
                return ResourceManager.GetString("Text1931", resourceCulture);
            }
        }

        public static string Text1932
        {
            get
            {
                return ResourceManager.GetString("Text1932", resourceCulture);
            }
        }

        public static string Text1933
        {
            get
            {
                return ResourceManager.GetString("Text1933", resourceCulture);
            }
        }

        public static string Text1934
        {
            get
            {
                return ResourceManager.GetString("Text1934", resourceCulture);
            }
        }

        public static string Text1935
        {
            get
            {
                return ResourceManager.GetString("Text1935", resourceCulture);
            }
        }

        public static string Text1936
        {
            get
            {
                return ResourceManager.GetString("Text1936", resourceCulture);
            }
        }

        public static string Text1937
        {
            get
            {
                return ResourceManager.GetString("Text1937", resourceCulture);
            }
        }

        public static string Text1938
        {
            get
            {
                return ResourceManager.GetString("Text1938", resourceCulture);
            }
        }

        public static string Text1939
        {
            get
            {
                return ResourceManager.GetString("Text1939", resourceCulture);
            }
        }

        public static string Text194
        {
            get
            {
                return ResourceManager.GetString("Text194", resourceCulture);
            }
        }

        public static string Text1940
        {
            get
            {
                return ResourceManager.GetString("Text1940", resourceCulture);
            }
        }

        public static string Text1941
        {
            get
            {
                return ResourceManager.GetString("Text1941", resourceCulture);
            }
        }

        public static string Text1942
        {
            get
            {
                return ResourceManager.GetString("Text1942", resourceCulture);
            }
        }

        public static string Text1943
        {
            get
            {
                return ResourceManager.GetString("Text1943", resourceCulture);
            }
        }

        public static string Text1944
        {
            get
            {
                return ResourceManager.GetString("Text1944", resourceCulture);
            }
        }

        public static string Text1945
        {
            get
            {
                return ResourceManager.GetString("Text1945", resourceCulture);
            }
        }

        public static string Text1946
        {
            get
            {
                return ResourceManager.GetString("Text1946", resourceCulture);
            }
        }

        public static string Text1947
        {
            get
            {
                return ResourceManager.GetString("Text1947", resourceCulture);
            }
        }

        public static string Text1948
        {
            get
            {
                return ResourceManager.GetString("Text1948", resourceCulture);
            }
        }

        public static string Text1949
        {
            get
            {
                return ResourceManager.GetString("Text1949", resourceCulture);
            }
        }

        public static string Text195
        {
            get
            {
                return ResourceManager.GetString("Text195", resourceCulture);
            }
        }

        public static string Text1950
        {
            get
            {
                return ResourceManager.GetString("Text1950", resourceCulture);
            }
        }

        public static string Text1951
        {
            get
            {
                return ResourceManager.GetString("Text1951", resourceCulture);
            }
        }

        public static string Text1952
        {
            get
            {
                return ResourceManager.GetString("Text1952", resourceCulture);
            }
        }

        public static string Text1953
        {
            get
            {
                return ResourceManager.GetString("Text1953", resourceCulture);
            }
        }

        public static string Text1954
        {
            get
            {
                return ResourceManager.GetString("Text1954", resourceCulture);
            }
        }

        public static string Text1955
        {
            get
            {
                return ResourceManager.GetString("Text1955", resourceCulture);
            }
        }

        public static string Text1956
        {
            get
            {
                return ResourceManager.GetString("Text1956", resourceCulture);
            }
        }

        public static string Text1957
        {
            get
            {
                return ResourceManager.GetString("Text1957", resourceCulture);
            }
        }

        public static string Text1958
        {
            get
            {
                return ResourceManager.GetString("Text1958", resourceCulture);
            }
        }

        public static string Text1959
        {
            get
            {
                return ResourceManager.GetString("Text1959", resourceCulture);
            }
        }

        public static string Text196
        {
            get
            {
                return ResourceManager.GetString("Text196", resourceCulture);
            }
        }

        public static string Text1960
        {
            get
            {
                return ResourceManager.GetString("Text1960", resourceCulture);
            }
        }

        public static string Text1961
        {
            get
            {
                return ResourceManager.GetString("Text1961", resourceCulture);
            }
        }

        public static string Text1962
        {
            get
            {
                return ResourceManager.GetString("Text1962", resourceCulture);
            }
        }

        public static string Text1963
        {
            get
            {
                return ResourceManager.GetString("Text1963", resourceCulture);
            }
        }

        public static string Text1964
        {
            get
            {
                return ResourceManager.GetString("Text1964", resourceCulture);
            }
        }

        public static string Text1965
        {
            get
            {
                return ResourceManager.GetString("Text1965", resourceCulture);
            }
        }

        public static string Text1966
        {
            get
            {
                return ResourceManager.GetString("Text1966", resourceCulture);
            }
        }

        public static string Text1967
        {
            get
            {
                return ResourceManager.GetString("Text1967", resourceCulture);
            }
        }

        public static string Text1968
        {
            get
            {
                return ResourceManager.GetString("Text1968", resourceCulture);
            }
        }

        public static string Text197
        {
            get
            {
                return ResourceManager.GetString("Text197", resourceCulture);
            }
        }

        /// <summary>
        /// Each getter stands alone: reading one property never triggers or depends on reading
        /// another, and the keys used here need not be consecutive for any getter to work.
        /// </summary>
        public static string Text1972
        {
            get
            {
                return ResourceManager.GetString("Text1972", resourceCulture);
            }
        }

        public static string Text1973
        {
            get
            {
                return ResourceManager.GetString("Text1973", resourceCulture);
            }
        }

        public static string Text1974
        {
            get
            {
                return ResourceManager.GetString("Text1974", resourceCulture);
            }
        }

        public static string Text1975
        {
            get
            {
                return ResourceManager.GetString("Text1975", resourceCulture);
            }
        }

        public static string Text1976
        {
            get
            {
                return ResourceManager.GetString("Text1976", resourceCulture);
            }
        }

        public static string Text1977
        {
            get
            {
                return ResourceManager.GetString("Text1977", resourceCulture);
            }
        }

        public static string Text1978
        {
            get
            {
                return ResourceManager.GetString("Text1978", resourceCulture);
            }
        }

        public static string Text198
        {
            get
            {
                return ResourceManager.GetString("Text198", resourceCulture);
            }
        }

        public static string Text1980
        {
            get
            {
                return ResourceManager.GetString("Text1980", resourceCulture);
            }
        }

        public static string Text1981
        {
            get
            {
                return ResourceManager.GetString("Text1981", resourceCulture);
            }
        }

        public static string Text1982
        {
            get
            {
                return ResourceManager.GetString("Text1982", resourceCulture);
            }
        }

        public static string Text1983
        {
            get
            {
                return ResourceManager.GetString("Text1983", resourceCulture);
            }
        }

        public static string Text1984
        {
            get
            {
                return ResourceManager.GetString("Text1984", resourceCulture);
            }
        }

        public static string Text1985
        {
            get
            {
                return ResourceManager.GetString("Text1985", resourceCulture);
            }
        }

        public static string Text1986
        {
            get
            {
                return ResourceManager.GetString("Text1986", resourceCulture);
            }
        }

        public static string Text1987
        {
            get
            {
                return ResourceManager.GetString("Text1987", resourceCulture);
            }
        }

        public static string Text1988
        {
            get
            {
                return ResourceManager.GetString("Text1988", resourceCulture);
            }
        }

        public static string Text1989
        {
            get
            {
                return ResourceManager.GetString("Text1989", resourceCulture);
            }
        }

        public static string Text199
        {
            get
            {
                return ResourceManager.GetString("Text199", resourceCulture);
            }
        }

        public static string Text1990
        {
            get
            {
                return ResourceManager.GetString("Text1990", resourceCulture);
            }
        }

        public static string Text1991
        {
            get
            {
                return ResourceManager.GetString("Text1991", resourceCulture);
            }
        }

        public static string Text1992
        {
            get
            {
                return ResourceManager.GetString("Text1992", resourceCulture);
            }
        }

        public static string Text1993
        {
            get
            {
                return ResourceManager.GetString("Text1993", resourceCulture);
            }
        }

        public static string Text1994
        {
            get
            {
                return ResourceManager.GetString("Text1994", resourceCulture);
            }
        }

        public static string Text1995
        {
            get
            {
                return ResourceManager.GetString("Text1995", resourceCulture);
            }
        }

        public static string Text1996
        {
            get
            {
                return ResourceManager.GetString("Text1996", resourceCulture);
            }
        }

        public static string Text1997
        {
            get
            {
                return ResourceManager.GetString("Text1997", resourceCulture);
            }
        }

        /// <summary>
        /// Text2 appears after Text1997 because its sixth character '2' is greater than the '1'
        /// that every Text1xxx name has in that position, so text ordering places it after the
        /// whole Text1 block.
        /// </summary>
        public static string Text2
        {
            get
            {
                return ResourceManager.GetString("Text2", resourceCulture);
            }
        }

        /// <summary>
        /// Text20 follows Text2 because a name sorts before any longer name that begins with it.
        /// </summary>
        public static string Text20
        {
            get
            {
                return ResourceManager.GetString("Text20", resourceCulture);
            }
        }

        /// <summary>
        /// Text200 follows Text20 by the same prefix rule. Any property added to this class should
        /// pass a key literal that matches its stored resource entry, because the getter has no
        /// other way to find the string.
        /// </summary>
        public static string Text200
        {
            get
            {
                return ResourceManager.GetString("Text200", resourceCulture);
            }
        }
    }
}
