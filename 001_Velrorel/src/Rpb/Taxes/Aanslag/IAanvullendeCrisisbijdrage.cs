/*
 * Single crisis-contribution rate, inherited by two separate rate configs.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IAanvullendeCrisisbijdrage
    {
        double TariefAanvullendeCrisisbijdrage { get; }
    }
}
