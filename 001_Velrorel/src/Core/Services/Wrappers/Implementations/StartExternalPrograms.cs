/*
 * Launches external tools, manuals, web pages and the IJR versions of the Venb, Rpb and BniVen
 * programs, behind three launcher interfaces. Most methods forward directly to static
 * ExternalProgram calls and pass the language from settings where a localized document is shown.
 * The three IJR executables are located once in the constructor. StartIjrExe then starts one and
 * passes a matching dossier from the DataMapIJRVB folder when that dossier exists. Launch failures
 * of IJR programs are logged, not thrown.
 */
using NLog;
using Velrorel.Core.DossierContainer;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.VelrorelSettings;
using System;
using System.Diagnostics;
using System.IO;

namespace Velrorel.Core.Services.Wrappers.Implementations
{
    public class StartExternalPrograms : IStartExternalPrograms, IStartVelrorelModules, IStartVelrorelPrograms
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly FirstSoftwareLauncher _firstSoftwareLauncher;

        private readonly string _venbIjrExe;
        private readonly string _rpbIjrExe;
        private readonly string _bniVenExe;

        public bool HasVenbIjrExe { get; set; }
        public bool HasRpbIjrExe { get; set; }
        public bool HasBniVenIjrExe { get; set; }

        /// <summary>
        /// Path lookups happen only here, so an executable installed after construction is not
        /// seen; the Has flags report whether each lookup succeeded, and callers can overwrite
        /// them.
        /// </summary>
        public StartExternalPrograms(FirstSoftwareLauncher firstSoftwareLauncher)
        {
            _firstSoftwareLauncher = firstSoftwareLauncher;

            HasVenbIjrExe = VelrorelFileUtilityFunctions.TryGetPathVenbIjrExe(out _venbIjrExe);
            HasRpbIjrExe = VelrorelFileUtilityFunctions.TryGetPathRpbIjrExe(out _rpbIjrExe);
            HasBniVenIjrExe = VelrorelFileUtilityFunctions.TryGetPathBniVenIjrExe(out _bniVenExe);
        }

        private static Languages GetLanguage()
        {
            // The value is read on each call, so a language change in settings applies to the next
            // document opened.
            return Settings.Default.language.Value;
        }

        public void StartHp()
        {
            ExternalProgram.LaunchHp();
        }

        public void StartPb()
        {
            ExternalProgram.StartPb();
        }

        public void StartPbIjr()
        {
            ExternalProgram.StartPbIjr();
        }

        public void StartVenb()
        {
            ExternalProgram.StartVenb();
        }

        public void StartVenbIjr(string currentDossierFullFilename)
        {
            // All three IJR starters use DataMapIJRVB as the dossier folder; only the executable
            // and the extension differ.
            StartIjrExe(_venbIjrExe, DossierIoMetaData.DossierVbIjrExtentie, Settings.Default.DataMapIJRVB, currentDossierFullFilename);
        }

        public void StartRpb()
        {
            ExternalProgram.StartRpb();
        }

        public void StartRpbIjr(string currentDossierFullFilename)
        {
            StartIjrExe(_rpbIjrExe, DossierIoMetaData.DossierVRpbIjrExtentie, Settings.Default.DataMapIJRVB, currentDossierFullFilename);
        }

        public void StartBniVen()
        {
            ExternalProgram.StartBniVenb();
        }

        public void StartBniVenIjr(string currentDossierFullFilename)
        {
            StartIjrExe(_bniVenExe, DossierIoMetaData.DossierVBniIjrExtentie, Settings.Default.DataMapIJRVB, currentDossierFullFilename);
        }

        public bool StartFirstSoftware()
        {
            // Returns the launcher's own success flag; this class adds no logging or exception
            // handling here.
            return _firstSoftwareLauncher.TryLaunch();
        }

        private void StartIjrExe(string ijrExe, string ijrFileExtention,
                                           string ijrDatamap,
                                           string currentDossierFullFilename)
        {
            // Declared outside the try so that the catch can log the argument built so far.
            string argument = string.Empty;

            try
            {
                // Gebruiker opent een *.VBEx bestand onder de vb.ijr EXE, dan opent dit bestand 
                // automatisch als dossier onder de nieuwe EXE (li.ijr, rb.ijr, vby.ijr of vbbni.ijr)
                string filenameVben = string.Format("{0}.{1}", Path.GetFileNameWithoutExtension(currentDossierFullFilename), ijrFileExtention);
                // For C:\x\Klant.old and extension E, the candidate is DataMapIJRVB\Klant.E; if
                // that file is absent, the argument stays empty.
                argument = File.Exists(Path.Combine(ijrDatamap, filenameVben)) ? Path.Combine(ijrDatamap, filenameVben) : string.Empty;
                Logger.Info("OpenVenbDossierIJR: Exe=({0}), arguments=({1})", ijrExe, argument);
                // The argument is always wrapped in quotes, so a path with spaces arrives as one
                // argument; with no dossier, the program receives an empty quoted argument.
                Process.Start(ijrExe, "\"" + argument + "\"");
            }
            catch (Exception ex)
            {
                // Any failure, including a missing or empty executable path, is logged with the
                // attempted argument and not rethrown; the void method gives callers no result.
                Logger.ErrorException("Could not launch " + ijrExe + " " + argument, ex);
            }
        }

        public void StartTeamviewer()
        {
            ExternalProgram.LaunchTeamviewer();
        }

        public void ShowHandleidingExactOnline()
        {
            ExternalProgram.ShowHandleidingExactOnline(GetLanguage());
        }

        public void ShowAlgemeneVoorwaarden()
        {
            ExternalProgram.ShowAlgemeneVoorwaarden(GetLanguage());
        }

        public void ShowReleaseNotes()
        {
            ExternalProgram.ShowReleaseNotes();
        }

        public void ShowReleaseNotesBelimp()
        {
            ExternalProgram.ShowReleaseNotesBelimp();
        }

        public void ShowHandleidingPb()
        {
            ExternalProgram.ShowHandleidingPb(GetLanguage());
        }

        public void ShowHandleidingVenb()
        {
            ExternalProgram.ShowHandleidingVb(GetLanguage());
        }

        public void ShowBiztaxWebsite()
        {
            ExternalProgram.ShowBiztaxWebsite(GetLanguage());
        }

        public void ShowLog()
        {
            ExternalProgram.ShowLog();
        }

        public void StartInBrowser(string url)
        {
            ExternalProgram.StartInBrowser(url);
        }

        public void ShowFolder(string folder)
        {
            ExternalProgram.ShowFolder(folder);
        }

        public void ShowPdfSaveError(string filename)
        {
            ExternalProgram.ShowPDFSaveError(filename);
        }

        public void StartProgram(string filename)
        {
            ExternalProgram.StartProgram(filename);
        }

        public void StartHpIjr()
        {
            ExternalProgram.LaunchHpIjr();
        }
    }
}
