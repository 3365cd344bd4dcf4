/*
 * Groups two read-only doubles; unlike its sibling configs, it inherits nothing.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig
    {
        double TariefLandbouwsubsidies { get; }
        double TariefTerugbetalingBelastingkredietOenO { get; }
    }
}
