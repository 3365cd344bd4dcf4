using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Types that can be used, defines what kind (at the time of writing) the <see cref="GrootboekRekening"/> are.
    /// </summary>
    public enum ImportedGrootboekRekeningTypes
    {
        /// <summary>
        /// Just the bedrag
        /// </summary>
        Bedrag = 0,

        /// <summary>
        /// Bedrag, pct verworpen and pct beperkt tot.
        /// </summary>
        BedragEnPercentages = 1,

        /// <summary>
        /// A verworpen uitgave (KoppelingPlan sets it to 100% verworpen when no percentage is given).
        /// </summary>
        Verworpen = 2
    }
}
