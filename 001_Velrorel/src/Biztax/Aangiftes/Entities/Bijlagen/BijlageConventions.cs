/*
 * Attachment holding three file-path fields; whenever one changes, its path is checked for
 * existence and against the default size limit of BijlageHelperMethods.CheckValidFileRubriek.
 */
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class BijlageConventions : Bijlage
    {
        public Rubriek<string> Bijlage1
        {
            get { return (Rubriek<string>)Rubrieken[1]; }
        }

        public Rubriek<string> Bijlage2
        {
            get { return (Rubriek<string>)Rubrieken[2]; }
        }

        public Rubriek<string> Bijlage3
        {
            get { return (Rubriek<string>)Rubrieken[3]; }
        }

        public BijlageConventions(IAangifteMetConstraints aangifte)
            : base (aangifte, BiztaxAangifteNummers.AangifteConventions)
        {
            // The slots must be added before the subscriptions below, because the Bijlage1 to
            // Bijlage3 accessors cast the Rubrieken entries added here.
            Rubrieken.Add(1, string.Empty, AangifteRestrictions.String, true);
            Rubrieken.Add(2, string.Empty, AangifteRestrictions.String, true);
            Rubrieken.Add(3, string.Empty, AangifteRestrictions.String, true);

            // Each handler passes its own field, so errors land on the field that changed.
            Bijlage1.OnValueChanged += (sender, args) => BijlageHelperMethods.CheckValidFileRubriek(Bijlage1);
            Bijlage2.OnValueChanged += (sender, args) => BijlageHelperMethods.CheckValidFileRubriek(Bijlage2);
            Bijlage3.OnValueChanged += (sender, args) => BijlageHelperMethods.CheckValidFileRubriek(Bijlage3);
        }

        public void Commit()
        {          
        }     
    }
}
