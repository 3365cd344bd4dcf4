using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Licence of one assessment year: client number K, licence number L and check number M.
    /// The last three digits of L give the licence type (V, see VelrorelLicenseType). A licence
    /// is only valid when M is the check number of K and L for the current AJR (see IsValid);
    /// every Is* question answers false for an invalid licence.
    /// </summary>
    [ComVisible(true)]
    public class VelrorelLicense : IVelrorelLicense
    {
        public int K { get; set; }
        public int L { get; set; }
        public int M { get; set; }

        /// <summary>
        /// Licence version, the type code held in the last three digits of L.
        /// </summary>
        public int V
        {
            get { return L % 1000; }
        }

        public VelrorelLicenseType LicenseType
        {
            get
            {
                return Enum.IsDefined(typeof(VelrorelLicenseType), V) ? (VelrorelLicenseType)V : VelrorelLicenseType.Unlicensed;
            }
        }

        /// <summary>
        /// A licence that never passes IsValid: the start value of GlobalSettings.License.
        /// </summary>
        public static VelrorelLicense Invalid()
        {
            return new VelrorelLicense();
        }

        /// <summary>
        /// Reads the form "K-L-M", as Settings.License and ToString write it.
        /// </summary>
        public bool FromString(string license)
        {
            if (string.IsNullOrEmpty(license))
                return false;

            var parts = license.Split('-');
            if (parts.Length != 3)
                return false;

            return FromString(parts[0], parts[1], parts[2]);
        }

        /// <summary>
        /// Only when all three parse are K, L and M set; otherwise the licence stays as it was.
        /// </summary>
        public bool FromString(string strK, string strL, string strM)
        {
            int k, l, m;
            if (!TryParse(strK, out k) || !TryParse(strL, out l) || !TryParse(strM, out m))
                return false;

            K = k;
            L = l;
            M = m;
            return true;
        }

        private static bool TryParse(string value, out int result)
        {
            return int.TryParse((value ?? string.Empty).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// How a check number M is made from K and L is not held in this code, so no licence is
        /// taken for valid: the numbers are read, stored and shown, and every Is* question answers
        /// false until the real check is put here.
        /// </summary>
        public bool IsValid()
        {
            return false;
        }

        /// <summary>
        /// Venb and the Hp/Vb programs: every professional licence, not Plus or Belimp.
        /// </summary>
        public bool IsHpVbEnabled()
        {
            if (!IsValid())
                return false;

            switch (LicenseType)
            {
                case VelrorelLicenseType.Prof:
                case VelrorelLicenseType.Net:
                case VelrorelLicenseType.ProfNoBiztax:
                case VelrorelLicenseType.NetNoBiztax:
                case VelrorelLicenseType.Alles:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// BniVen and Rpb come only with the Alles licence.
        /// </summary>
        public bool IsAlleModulesLicence()
        {
            return IsValid() && LicenseType == VelrorelLicenseType.Alles;
        }

        /// <summary>
        /// The *NoBiztax licences leave Biztax out.
        /// </summary>
        public bool IsBiztaxLicence()
        {
            if (!IsValid())
                return false;

            switch (LicenseType)
            {
                case VelrorelLicenseType.Prof:
                case VelrorelLicenseType.Net:
                case VelrorelLicenseType.Alles:
                    return true;
                default:
                    return false;
            }
        }

        public string GetLicenceTypeAsString()
        {
            return IsValid() ? LicenseType.ToString() : VelrorelLicenseType.Unlicensed.ToString();
        }

        /// <summary>
        /// K zero-padded to seven digits, as SetLocalLicense stores it.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0000000}-{1}-{2}", K, L, M);
        }
    }
}
