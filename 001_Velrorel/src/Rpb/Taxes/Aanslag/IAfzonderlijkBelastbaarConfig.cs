/*
 * Rate settings for separately taxed Rpb income, each a read-only double. Extending
 * IAanvullendeCrisisbijdrage adds the crisis-contribution rate, so one implementation covers both
 * contracts. The trailing codes on the properties are kept as labels. The two unbuilt-property
 * rates are separate properties and can be set independently.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IAfzonderlijkBelastbaarConfig : IAanvullendeCrisisbijdrage
    {
        double TariefMeerwaardenOpBelangrijkeDeelnemingen { get; } // 403.03
        double TariefOnroerendeInkomsten { get; } // 404.03
        double TariefPensioenBijdrage { get; } // 410.04
        double TariefFiscaleVoordelenOfVaa { get; } // 420.03
        double TariefAutokostenGedeelteVaa { get; } // 420.05
        double TariefMobiliteitsvergoeding { get; } // 413.04
        double TariefMeerwaardenOngebouwdeOG3300 { get; } // 406.03
        double TariefMeerwaardenOngebouwdeOG1650 { get; } // 407.03
        double TariefMeerwaardenGebouwdeOG { get; } // 408.03
        double NietVerantwoordeKostenOfVaa100 { get; } // 413.02
        double NietVerantwoordeKostenOfVaa50 { get; } // 413.03
        double FinancieleVoordelenOfVaa100 { get; } // 420.02
        double FinancieleVoordelenOfVaa50 { get; } // 420.04
    }
}
