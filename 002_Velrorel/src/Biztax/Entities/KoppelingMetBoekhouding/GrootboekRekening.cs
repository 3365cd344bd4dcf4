using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Een grootboekrekening uit de boekhouding, als verworpen uitgave. Rekeningnummer 0 staat
    /// voor een manueel ingevoerde uitgave.
    /// </summary>
    public class GrootboekRekening : VerworpenUitgave, IGrootboekRekening
    {
        private string _id;

        public GrootboekRekening()
        {
        }

        public GrootboekRekening(int grootboekRekeningNummer, string omschrijving, double bedrag, double oorspronkelijkBedrag, double pctVerworpen, double pctBeperkenTot, string id)
        {
            GrootboekRekeningNummer = grootboekRekeningNummer;
            Omschrijving = omschrijving;
            Bedrag = bedrag;
            OorspronkelijkBedrag = oorspronkelijkBedrag;
            PctVerworpen = pctVerworpen;
            PctBeperkenTot = pctBeperkenTot;
            // Zonder taalgebonden omschrijvingen gelden beide talen de gewone omschrijving.
            OmschrijvingNl = omschrijving;
            OmschrijvingFr = omschrijving;
            _id = id;
        }

        public ImportedGrootboekRekeningTypes ImportedGrootboekRekeningType { get; set; }

        public int GrootboekRekeningNummer { get; private set; }

        /// <summary>
        /// Zonder opgegeven id wordt het id uit nummer en omschrijving gemaakt.
        /// </summary>
        public string Id
        {
            get { return string.IsNullOrEmpty(_id) ? GenerateId(GrootboekRekeningNummer, Omschrijving) : _id; }
        }

        public double OorspronkelijkBedrag { get; set; }
        public string OmschrijvingNl { get; set; }
        public string OmschrijvingFr { get; set; }

        /// <summary>
        /// De rubriek waaraan de import deze rekening wil koppelen; 0 is geen rubriek.
        /// </summary>
        public int TeKoppelenRubriek { get; private set; }

        public void SetTeKoppelenRubriek(int rubriekId)
        {
            TeKoppelenRubriek = rubriekId;
        }

        public bool IsOorspronkelijkBedrag()
        {
            return Bedrag == OorspronkelijkBedrag;
        }

        public void ResetBedrag()
        {
            Bedrag = OorspronkelijkBedrag;
        }

        public void CopyValuesFrom(GrootboekRekening rekening)
        {
            CopyVerworpenUitgaveFrom(rekening);
            GrootboekRekeningNummer = rekening.GrootboekRekeningNummer;
            OorspronkelijkBedrag = rekening.OorspronkelijkBedrag;
            OmschrijvingNl = rekening.OmschrijvingNl;
            OmschrijvingFr = rekening.OmschrijvingFr;
            ImportedGrootboekRekeningType = rekening.ImportedGrootboekRekeningType;
            TeKoppelenRubriek = rekening.TeKoppelenRubriek;
            _id = rekening._id;
        }

        public override IVerworpenUitgave Clone()
        {
            return From(this);
        }

        /// <summary>
        /// Een kopie als grootboekrekening. Een gewone verworpen uitgave wordt een manuele rij
        /// (nummer 0) met hetzelfde bedrag als oorspronkelijk bedrag.
        /// </summary>
        public static GrootboekRekening From(IVerworpenUitgave uitgave)
        {
            var rekening = new GrootboekRekening();
            var bron = uitgave as GrootboekRekening;
            if (bron != null)
            {
                rekening.CopyValuesFrom(bron);
            }
            else
            {
                rekening.CopyVerworpenUitgaveFrom(uitgave);
                rekening.OorspronkelijkBedrag = uitgave.Bedrag;
            }
            return rekening;
        }

        /// <summary>
        /// Een rekening uit de proef- en saldibalans van Exact Online. Die geeft enkel een saldo,
        /// dus de percentages komen uit de koppeling of de historiek (standaard 100 en 100). Een
        /// rekeningcode die geen getal is geeft nummer 0.
        /// </summary>
        public static GrootboekRekening From(ExactOnlineBalansEntry entry)
        {
            int nummer;
            int.TryParse((entry.RekeningNummer ?? string.Empty).Trim(), out nummer);
            return new GrootboekRekening(nummer, entry.Omschrijving ?? string.Empty, entry.Saldo, entry.Saldo, 100, 100, null)
            {
                ImportedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Bedrag
            };
        }

        public static string GenerateId(int grootboekRekeningNummer, string omschrijving)
        {
            return string.Format("{0}_{1}", grootboekRekeningNummer, omschrijving);
        }
    }
}
