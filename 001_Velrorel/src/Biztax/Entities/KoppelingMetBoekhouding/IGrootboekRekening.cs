using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    //
    // Summary:
    //     Representeert een grootboekrekening
    public interface IGrootboekRekening : IVerworpenUitgave
    {
        /// <summary>
        /// The specific type of selected rekening
        /// </summary>
        ImportedGrootboekRekeningTypes ImportedGrootboekRekeningType { get; set; }


        //
        // Summary:
        //     Nummer van de grootboekrekening
        int GrootboekRekeningNummer { get; }
        //
        // Summary:
        //     Identificatie van de grootboekrekening
        string Id { get; }

        /// <summary>
        /// Redeclares IVerworpenUitgave.Totaal. One implicit property serves both, but an explicit
        /// implementation could make the two differ.
        /// </summary>
        double Totaal { get; }

        /// <summary>
        /// Defines the original amount
        /// </summary>
        double OorspronkelijkBedrag { get; set; }

        /// <summary>
        /// OmschrijvingNl
        /// </summary>
        string OmschrijvingNl { get; set; }

        /// <summary>
        /// OmschrijvingFr
        /// </summary>
        string OmschrijvingFr { get; set; }

        /// <summary>
        /// Check that will only return true when properties contain the original / un-modified values
        /// </summary>
        /// <returns>Return true when all properties are the original (in other words; you can reset the rekening)</returns>
        bool IsOorspronkelijkBedrag();

        /// <summary>
        /// Use IsOorspronkelijkBedrag to tell whether any value still differs from the original.
        /// </summary>
        void ResetBedrag();

        /// <summary>
        /// Takes the concrete GrootboekRekening rather than the interface, so only that class can
        /// be the source.
        /// </summary>
        void CopyValuesFrom(GrootboekRekening rekening);
    }
}
