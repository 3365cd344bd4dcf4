/*
 * Holds the last output path and one string per Biztax attachment kind, such as Jaarrekening or
 * Afschrijvingstabellen, with change notification.
 */
using System.ComponentModel;

namespace Velrorel.Core.Entities
{
    public interface IBiztaxBijlagen : INotifyPropertyChanged
    {
        string LastOutputPath { get; set; }
        /// <summary>
        /// Each attachment is a plain string, so the interface sets no rule on empty or null
        /// values.
        /// </summary>
        string StukkenVoorToepasselijkBelastingStelsel { get; set; }
        string BalansBni { get; set; }
        string Jaarrekening { get; set; }
        string VerslagenAanEnBesluitenVanAlgemeneVergadering { get; set; }
        string DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan { get; set; }
        string InterneJaarrekening { get; set; }
        string Afschrijvingstabellen { get; set; }
        string AndereDocumenten { get; set; }
    }
}
