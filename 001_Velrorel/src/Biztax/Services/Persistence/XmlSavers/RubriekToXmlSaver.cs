/*
 * Writes one rubriek into its XML element as an id attribute plus a waarde attribute whose text
 * format depends on the rubriek's value type, and adds enabled="false" only when input is
 * disabled. The supported types are Rubriek of double, bool, DateTime, string and int, tested in
 * that order; any other rubriek type raises InvalidOperationException.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using System.Xml;
using Velrorel.Core.Dossier;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using System.Globalization;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class RubriekToXmlSaver : XmlSaverBase<IRubriek>
    {
        #region Override (XmlSaverBase<IRubriek>)
        public override void Save(IRubriek irubriek, XmlElement rubriekNode)
        {
            rubriekNode.SetAttribute("id", irubriek.Id.ToString(CultureInfo.InvariantCulture));

            // The type argument must match exactly, so a Rubriek<decimal> or Rubriek<long> falls
            // through to the exception branch.
            if (irubriek is Rubriek<double>)
            {
                var rubriek = (irubriek as Rubriek<double>);                

                // Add the Waarde
                string value = rubriek.ValueRestriction == AangifteRestrictions.PercentageBiztaxTussen0En1 ? rubriek.Value.ToString("0.0000", CultureInfo.InvariantCulture) : rubriek.Value.ToString("0.00", CultureInfo.InvariantCulture);                
                rubriekNode.SetAttribute("waarde", value);

                // Enabled rubrieken get no enabled attribute, so its absence means the input is
                // enabled.
                if (!rubriek.InputEnabled) rubriekNode.SetAttribute("enabled", "false");
            }
            else if (irubriek is Rubriek<bool>)
            {
                var rubriek = (irubriek as Rubriek<bool>);
                rubriekNode.SetAttribute("waarde", rubriek.Value.ToString(CultureInfo.InvariantCulture));

                if (!rubriek.InputEnabled) rubriekNode.SetAttribute("enabled", "false");                
            }
            else if (irubriek is Rubriek<DateTime>)
            {
                Rubriek<DateTime> rubriek = (irubriek as Rubriek<DateTime>);
                // The invariant short date pattern puts the month before the day, whatever the
                // machine locale.
                rubriekNode.SetAttribute("waarde", rubriek.Value.ToString("d", CultureInfo.InvariantCulture));

                if (!rubriek.InputEnabled) rubriekNode.SetAttribute("enabled", "false");                
            }
            else if (irubriek is Rubriek<string>)
            {
                Rubriek<string> rubriek = (irubriek as Rubriek<string>);
                rubriekNode.SetAttribute("waarde", rubriek.Value);

                if (!rubriek.InputEnabled) rubriekNode.SetAttribute("enabled", "false");
            }
            else if (irubriek is Rubriek<int>)
            {
                Rubriek<int> rubriek = (irubriek as Rubriek<int>);
                rubriekNode.SetAttribute("waarde", rubriek.Value.ToString(CultureInfo.InvariantCulture));

                if (!rubriek.InputEnabled) rubriekNode.SetAttribute("enabled", "false");
            }
            else
            {
                throw new InvalidOperationException(String.Format("Rubriektype '{0}' not supported.", irubriek.GetType()));
            }
        }
        #endregion
    }
}
