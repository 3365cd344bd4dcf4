/*
 * Exposes one double rate, TariefAanvullenCrisisbijdrage, to implementing configs.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IAanvullendeCrisisbijdrage
    {
        double TariefAanvullenCrisisbijdrage { get; }
    }
}
