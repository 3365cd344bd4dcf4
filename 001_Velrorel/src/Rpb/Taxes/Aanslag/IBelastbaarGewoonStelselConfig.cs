/*
 * Adds the intermunicipal dividend rate to the crisis-contribution rate.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IBelastbaarGewoonStelselConfig:IAanvullendeCrisisbijdrage
    {
        double TariefDividendenIntercommunales { get; } // 423.03
    }
}
