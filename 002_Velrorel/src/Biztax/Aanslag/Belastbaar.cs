/*
 * Holds a taxable base and rate; Netto is their product rounded to two decimals when constructed,
 * e.g. 1234.567 × 0.25 = 308.64175 gives 308.64.
 */
namespace Velrorel.Biztax.Aanslag
{
    public class Belastbaar
    {
        public double Bruto { get; }
        public double Tarief { get; }
        public double Netto { get; }

        public Belastbaar(double bruto, double tarief)
        {
            Bruto = bruto;
            Tarief = tarief;
            Netto = (bruto * tarief).Afgerond();
        }

    }
}
