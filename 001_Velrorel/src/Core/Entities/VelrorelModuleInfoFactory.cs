/*
 * Builds the description of one program module: display names from translation resources, whether
 * the license enables it, and version and last-update values. Create picks a module-specific
 * builder and sets IsEnabled from the license. It then overwrites InstalledVersion, calls
 * SetCurrentVersion with the running assembly's version, and replaces LastUpdate with the write
 * time of the module's executable. As a result, the LastUpdate and InstalledVersion values set
 * inside the builders do not survive Create. GetLastUpdateDate can also be called on its own.
 */
using System;

namespace Velrorel.Core.Entities
{
    public class VelrorelModuleInfoFactory : IVelrorelModuleInfoFactory
    {
        /// <summary>
        /// Never returns null, because every enum value reaches some builder; an IsEnabled set here
        /// overrides the builder's default.
        /// </summary>
        public IVelrorelModuleInfo Create(VelrorelModules module)
        {
            // License and version are read from global settings on each call, so every Create
            // reflects the license at that moment.
            var license = WelmeNex.Velrorel.Utility.GlobalSettings.Default.License;
            var currentVersion = WelmeNex.Velrorel.Utility.VelrorelVersion.AssemblyVersion;

            IVelrorelModuleInfo info;
            switch (module)
            {
                // Venb is enabled by the HpVb license check; Bniven and Rpb are enabled only by an
                // all-modules license.
                case VelrorelModules.Venb:
                    info = CreateVenb();
                    info.IsEnabled = license.IsHpVbEnabled();
                    break;
                case VelrorelModules.Bniven:
                    info = CreateBniven();
                    info.IsEnabled = license.IsAlleModulesLicence();
                    break;
                case VelrorelModules.Rpb:
                    info = CreateRpb();
                    info.IsEnabled = license.IsAlleModulesLicence();
                    break;
                // A license without all modules gets the Classic name lines; for example, an
                // HpVb-only license yields an enabled module with the Classic texts.
                case VelrorelModules.FirstSoftware:
                    info = CreateFirstSoftware(!license.IsAlleModulesLicence());
                    info.IsEnabled = license.IsHpVbEnabled();
                    break;
                // Pb and any other enum value get the Pb description, whose IsEnabled stays true
                // because no license check touches it.
                default:
                    info = CreatePb();
                    break;
            }
            info.InstalledVersion = currentVersion;
            info.SetCurrentVersion(currentVersion);
            // Uses the original module value, so an unmapped module reaches GetLastUpdateDate with
            // no executable name.
            info.LastUpdate = GetLastUpdateDate(module);

            return info;
        }

        public DateTime GetLastUpdateDate(VelrorelModules module)
        {
            // Only the four modules listed below map to an executable name; any other module keeps
            // this initial value.
            var binary = string.Empty;
            switch (module)
            {
                case VelrorelModules.Pb:
                    binary = "VelrorelPB2020.exe";
                    break;
                case VelrorelModules.Venb:
                    binary = "VelrorelVenb.exe";
                    break;
                case VelrorelModules.Bniven:
                    binary = "VelrorelBniVen.exe";
                    break;
                case VelrorelModules.Rpb:
                    binary = "VelrorelRpb.exe";
                    break;
            }
            
            // The executables are looked for in the folder configured as PathBinAJR.
            var currentPath = WelmeNex.Velrorel.Utility.Settings.Default.PathBinAJR;

            var fullExePath = System.IO.Path.Combine(currentPath, binary);
            if (System.IO.File.Exists(fullExePath))
            {
                // GetLastWriteTime returns local time.
                return System.IO.File.GetLastWriteTime(fullExePath);
            }
            
            return new DateTime(2016, 1, 1);
        }

        private IVelrorelModuleInfo CreatePb()
        {
            // The LastUpdate set here is replaced by Create with the result of GetLastUpdateDate.
            var info = new VelrorelModuleInfo
            {
                Module = VelrorelModules.Pb,
                NaamFull = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.PbNaamVolledig,
                Naam = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.PbNaamLijn1,
                NaamLijn2 = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.PbNaamLijn2,
                Afkorting = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.PbAfkorting,
                LastUpdate = new DateTime(2016, 2, 20),
                IsEnabled = true
            };
            return info;
        }

        private IVelrorelModuleInfo CreateVenb()
        {
            var info = new VelrorelModuleInfo
            {
                Module = VelrorelModules.Venb,
                NaamFull = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.VenbNaamVolledig,
                Naam = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.VenbNaamLijn1,
                NaamLijn2 = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.VenbNaamLijn2,
                Afkorting = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.VenbAfkorting,
                LastUpdate = new DateTime(2016, 1, 1),
                IsEnabled = true
            };
            return info;
        }

        private IVelrorelModuleInfo CreateBniven()
        {
            // Shown disabled unless Create finds an all-modules license; its fixed
            // InstalledVersion is replaced by Create.
            var info = new VelrorelModuleInfo
            {
                Module = VelrorelModules.Bniven,
                NaamFull = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.BniVenNaamVolledig,
                Naam = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.BniVenNaamLijn1,
                NaamLijn2 = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.BniVenNaamLijn2,
                NaamLijn3 = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.BniVenNaamLijn3,
                Afkorting = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.BniVenAfkorting,
                InstalledVersion = new Version(8, 3),
                CurrentVersion = new Version(8, 4),
                IsEnabled = false
            };
            return info;
        }

        private IVelrorelModuleInfo CreateRpb()
        {
            var info = new VelrorelModuleInfo
            {
                Module = VelrorelModules.Rpb,
                NaamFull = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.RpbNaamVolledig,
                Naam = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.RpbNaamLijn1,
                NaamLijn2 = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.RpbNaamLijn2,
                Afkorting = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.RpbAfkorting,
                LastUpdate = new DateTime(2016, 1, 1),
                IsEnabled = false
            };
            return info;
        }

        /// <summary>
        /// isVelrorelClassic only chooses between the Classic and Full texts for the second and
        /// third name lines; it does not affect IsEnabled.
        /// </summary>
        private IVelrorelModuleInfo CreateFirstSoftware(bool isVelrorelClassic)
        {
            var info = new VelrorelModuleInfo
            {
                Module = VelrorelModules.FirstSoftware,
                NaamFull = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareNaamVolledig,
                Naam = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareNaamLijn1,
                NaamLijn2 = isVelrorelClassic
                    ? Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareNaamLijn2Classic
                    : Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareNaamLijn2Full,
                NaamLijn3 = isVelrorelClassic
                    ? Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareNaamLijn3Classic
                    : Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareNaamLijn3Full,
                Afkorting = Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.FirstSoftwareAfkorting,
                LastUpdate = new DateTime(2016, 1, 1),
                IsEnabled = false
            };
            return info;
        }
    }
}
