/*
 * Average prepayment rates: one general rate and one for each quarter count from one to three, the
 * same range IAangifteRpb2019.AantalKwartalen allows.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig
    {
        double TariefVaGemiddeld { get; } // 826.03
        double TariefVaGemiddeld1Kwartaal { get; } // 826.04
        double TariefVaGemiddeld2Kwartalen { get; } // 826.05
        double TariefVaGemiddeld3Kwartalen { get; } // 826.06
    }
}
