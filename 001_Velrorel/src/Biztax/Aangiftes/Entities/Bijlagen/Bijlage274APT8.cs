/*
 * Defines an attachment form with five text slots and watches each slot so that a change triggers
 * a file check. The constructor first registers slots 1–5 with empty strings under the String
 * restriction, then subscribes to each slot's OnValueChanged. That order matters because the
 * Bijlage1–5 accessors cast Rubrieken[n], which must exist before a handler can be attached.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Rubrieken;
using System;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage274APT8 : Bijlage
    {
        public Rubriek<String> Bijlage1 { get { return (Rubriek<string>)Rubrieken[1]; } }
        public Rubriek<String> Bijlage2 { get { return (Rubriek<string>)Rubrieken[2]; } }
        public Rubriek<String> Bijlage3 { get { return (Rubriek<string>)Rubrieken[3]; } }
        public Rubriek<String> Bijlage4 { get { return (Rubriek<string>)Rubrieken[4]; } }
        public Rubriek<String> Bijlage5 { get { return (Rubriek<string>)Rubrieken[5]; } }

        public Bijlage274APT8(Velrorel.Core.Domain.Aangiftes.IAangifteMetConstraints aangifte) :
            base(aangifte, Velrorel.Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte274APT8)
        {
            Rubrieken.Add(1, String.Empty, Velrorel.Core.Domain.Aangiftes.AangifteRestrictions.String);
            Rubrieken.Add(2, String.Empty, Velrorel.Core.Domain.Aangiftes.AangifteRestrictions.String);
            Rubrieken.Add(3, String.Empty, Velrorel.Core.Domain.Aangiftes.AangifteRestrictions.String);
            Rubrieken.Add(4, String.Empty, Velrorel.Core.Domain.Aangiftes.AangifteRestrictions.String);
            Rubrieken.Add(5, String.Empty, Velrorel.Core.Domain.Aangiftes.AangifteRestrictions.String);

            // Each handler passes its own Rubriek and the same limit of 5000000 to
            // BijlageHelperMethods.CheckValidFileRubriek. The accessor is evaluated when the event
            // fires, not when the handler is attached.
            Bijlage1.OnValueChanged += (sender, args) => { BijlageHelperMethods.CheckValidFileRubriek(Bijlage1, 5000000); };
            Bijlage2.OnValueChanged += (sender, args) => { BijlageHelperMethods.CheckValidFileRubriek(Bijlage2, 5000000); };
            Bijlage3.OnValueChanged += (sender, args) => { BijlageHelperMethods.CheckValidFileRubriek(Bijlage3, 5000000); };
            Bijlage4.OnValueChanged += (sender, args) => { BijlageHelperMethods.CheckValidFileRubriek(Bijlage4, 5000000); };
            Bijlage5.OnValueChanged += (sender, args) => { BijlageHelperMethods.CheckValidFileRubriek(Bijlage5, 5000000); };
        }

        public void Commit()
        {
        }
    }
}
