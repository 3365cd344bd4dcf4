/*
 * Registers the XBRL tables for a Venb declaration. Each attachment line passes the aangifte's
 * AddBijlage result for one number to a new table's AddTo, in the order listed. The final line
 * adds the main Aangifte2751AXbrlTable to the aangifte directly. The attachment set is the BniVen
 * one plus 275A, 328L and 275LF.
 */
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.XbrlMappings;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
  public class XbrlMappingServiceVenb : IXbrlMappingService
  {
    public void AddMapping(XbrlAangifte aangifte)
    {
      //
      // Bijlage 204 Deel 3
      //

      new Bijlage204_3XbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte204_3));
      // Of the two mappings that register attachment tables, only this one has a table for 275A.
      // The BniVen printout service answers that number with an empty printout.
      new Bijlage275AXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275A));
      new Bijlage275BXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275B));
      new Bijlage275KXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275K));
      new Bijlage276KXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276K));
      new Bijlage276NXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276N));
      new Bijlage276PXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276P));
      new Bijlage275SEXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275SE));
      new Bijlage275CXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275C));
      new Bijlage275FXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275F));
      new Bijlage275PXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275P));
      new Bijlage275RXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275R));
      new Bijlage275UXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275U));
      // Bijlage275WRXbrlTable, with its extra R, is the table for attachment 275W. The 276W1 to
      // 276W4 lines follow the same naming.
      new Bijlage275WRXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275W));
      new Bijlage276TXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276T));
      new Bijlage276W1RXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276W1));
      new Bijlage276W2RXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276W2));
      new Bijlage276W3RXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276W3));
      new Bijlage276W4RXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte276W4));
      new Bijlage275InnoXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275Inno));
      new Bijlage328KXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte328K));
      new Bijlage328LXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte328L));
      new Bijlage275LFXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275LF));
      new Bijlage275COVXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte275COV));
      new Bijlage274APT8XbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte274APT8));
      new Bijlage274APT9XbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte274APT9));
      new BijlageConventionsXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.AangifteConventions));
      new Bijlage2751AXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte2751A));
      // The main 2751A table goes onto the aangifte itself, not onto an AddBijlage result. It
      // follows the 2751A attachment table registered on the line above.
      new Aangifte2751AXbrlTable().AddTo(aangifte);
    }
  }
}
