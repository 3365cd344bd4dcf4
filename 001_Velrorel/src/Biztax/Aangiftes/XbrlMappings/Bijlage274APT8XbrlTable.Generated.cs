/*
 * Implements IBijlageXbrlMapping with an AddTo that makes no calls on the bijlage.
 */
namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    using Velrorel.Biztax.Services.Xbrl;

    public class Bijlage274APT8XbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
        }
    }
}
