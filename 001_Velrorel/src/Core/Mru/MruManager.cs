/*
 * Exposes four most-recently-used file lists (Pb, Venb, BniVen, Rpb) as bindable properties that
 * mirror the matching Settings.Default arrays. The constructor copies each list once and then
 * listens to Settings.Default.PropertyChanged, copying a list again whenever its setting name is
 * reported. The Add methods only hand a full path to Settings.Default; the lists here change when
 * the settings report the change, not directly.
 */
using System;
using System.IO;
using Velrorel.MvvmFramework;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Mru
{
    public class MruManager : PropertyChangedBase
    {
        private string[] _mostRecentlyUsedPb;
        private string[] _mostRecentlyUsedVenb;
        private string[] _mostRecentlyUsedBniVen;
        private string[] _mostRecentlyUsedRpb;

        public Action<string> Add;

        public string[] MostRecentlyUsedPb
        {
            get { return _mostRecentlyUsedPb; }
            // Each setter raises a change notification even when the same array is assigned again,
            // so bindings refresh after every settings update.
            set
            {
                _mostRecentlyUsedPb = value;
                NotifyOfPropertyChange("MostRecentlyUsedPb");
            }
        }

        public string[] MostRecentlyUsedVenb
        {
            get { return _mostRecentlyUsedVenb; }
            set
            {
                _mostRecentlyUsedVenb = value;
                NotifyOfPropertyChange("MostRecentlyUsedVenb");
            }
        }

        public string[] MostRecentlyUsedBniVen
        {
            get { return _mostRecentlyUsedBniVen; }
            set
            {
                _mostRecentlyUsedBniVen = value;
                NotifyOfPropertyChange("MostRecentlyUsedBniVen");
            }
        }

        public string[] MostRecentlyUsedRpb
        {
            get { return _mostRecentlyUsedRpb; }
            set
            {
                _mostRecentlyUsedRpb = value;
                NotifyOfPropertyChange("MostRecentlyUsedRpb");
            }
        }
        public MruManager()
        {
            MostRecentlyUsedPb = Settings.Default.MruPb;
            MostRecentlyUsedVenb = Settings.Default.MruVenb;
            MostRecentlyUsedBniVen = Settings.Default.MruBniVen;
            MostRecentlyUsedRpb = Settings.Default.MruRpb;

            Settings.Default.PropertyChanged += (s, e) =>
                {
                    // The names compared here are the settings property names, not this class's
                    // property names; if a setting is renamed, its list stops updating.
                    if (e.PropertyName == "MruPb") MostRecentlyUsedPb = Settings.Default.MruPb;
                    if (e.PropertyName == "MruVenb") MostRecentlyUsedVenb = Settings.Default.MruVenb;
                    if (e.PropertyName == "MruBniVen") MostRecentlyUsedBniVen = Settings.Default.MruBniVen;
                    if (e.PropertyName == "MruRpb") MostRecentlyUsedRpb = Settings.Default.MruRpb;
                };
        }

        public void AddPb(string fileName)
        {
            // GetFullPath resolves a relative name against the current directory, so the stored
            // entry is absolute; an empty or invalid name throws before the settings are touched.
            Settings.Default.AddMRUPb(Path.GetFullPath(fileName));
        }

        public void AddVenb(string fileName)
        {
            Settings.Default.AddMRUVenb(Path.GetFullPath(fileName));
        }

        public void AddBniVen(string fileName)
        {
            Settings.Default.AddMRUBniVen(Path.GetFullPath(fileName));
        }

        public void AddRpb(string fileName)
        {
            Settings.Default.AddMRURpb(Path.GetFullPath(fileName));
        }
    }
}
