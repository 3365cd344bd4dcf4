using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
    /// <summary>
    /// Leest grootboekrekeningen uit een tekstbestand: een rekening per lijn, velden gescheiden
    /// door een puntkomma: rekeningnummer;omschrijving;saldo. Het saldo mag een punt of een komma
    /// als decimaalteken hebben. Lijnen die niet zo te lezen zijn (kop, lege lijn) worden
    /// overgeslagen. Het bestand geeft enkel een bedrag, dus de percentages blijven 100.
    /// (Die indeling geeft precies wat een rekening met een bedrag nodig heeft: nummer, omschrijving
    /// en saldo.)
    /// </summary>
    public class GrootboekRekeningenFromAsciiFileImporter : IGrootboekRekeningFromFileLoader
    {
        public IList<GrootboekRekening> Load(string filename)
        {
            var grootboekRekeningen = new List<GrootboekRekening>();
            foreach (var lijn in File.ReadAllLines(filename))
            {
                var velden = lijn.Split(';');
                if (velden.Length < 3)
                    continue;

                int rekeningNummer;
                double saldo;
                if (!int.TryParse(velden[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out rekeningNummer)
                    || !double.TryParse(velden[2].Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out saldo))
                    continue;

                var rekening = new GrootboekRekening(rekeningNummer, velden[1].Trim(), saldo, saldo, 100, 100, null)
                {
                    ImportedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Bedrag
                };

                // Zoals bij het xml-bestand wint de eerste rekening met hetzelfde id.
                if (grootboekRekeningen.All(r => r.Id != rekening.Id))
                    grootboekRekeningen.Add(rekening);
            }

            //Track usage
            KoppelingBoekhoudingEvents.BoekhoudingGekoppeld("ascii", string.Empty);

            return grootboekRekeningen;
        }

        /// <summary>
        /// Enkel een xml-bestand kan van Adsolut komen.
        /// </summary>
        public bool IsAdsolutFile(string filename)
        {
            return false;
        }
    }
}
