/*
 * Exposes two double rates and, unlike the sibling config, inherits no crisis-contribution rate.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig
    {
        double TariefLandbouwsubsidies { get; }
        double TariefTerugbetalingBelastingkredietOenO { get; }
    }
}
