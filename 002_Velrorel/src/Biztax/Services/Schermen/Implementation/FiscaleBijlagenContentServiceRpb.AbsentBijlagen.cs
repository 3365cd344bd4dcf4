/*
 * Gives the Rpb annex service its answers for the annexes the dossier does not hold. The generic
 * GetBijlageScreen routes 274APT8 to GetBijlageScreen274APT8 and throws NotSupportedException for
 * any other number. Each named screen getter here throws the same exception type with the annex
 * code in its message. Each IsBijlage...Ingevuld method here returns a constant false without
 * looking at the dossier.
 */
using System;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    /// <summary>
    /// An Rpb dossier holds only annex 274APT8. Every other annex is never filled in and has no
    /// screen; the Rpb annex menu lists only 274APT8.
    /// </summary>
    public partial class FiscaleBijlagenContentServiceRpb
    {
        /// <summary>
        /// Only one enum value leads to a screen; every other value, including any value with no
        /// case in this switch, falls through to the throw.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen(BiztaxAangifteNummers aangifteNummer)
        {
            switch (aangifteNummer)
            {
                // The case returns directly, so no break is needed and control never reaches the
                // throw for 274APT8.
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return GetBijlageScreen274APT8();
            }
            // The message formats the enum value by its member name. For example,
            // BiztaxAangifteNummers.Aangifte275A gives "Bijlage Aangifte275A bestaat niet in een
            // Rpb-dossier.", whereas the dedicated getters below name only the short code, such as
            // 275A.
            throw new NotSupportedException(string.Format("Bijlage {0} bestaat niet in een Rpb-dossier.", aangifteNummer));
        }

        /// <summary>
        /// Throws on every call and creates no screen object, so a caller that needs a screen for
        /// this annex has to check the dossier type first or catch NotSupportedException.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen275LF()
        {
            throw new NotSupportedException("Bijlage 275LF bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275A()
        {
            throw new NotSupportedException("Bijlage 275A bestaat niet in een Rpb-dossier.");
        }

        /// <summary>
        /// Like the other getters in this file, this one puts the annex code in Dutch text. Only
        /// the message differs between them, so code that catches the exceptions cannot tell the
        /// annexes apart by type.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen275Inno()
        {
            throw new NotSupportedException("Bijlage 275Inno bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen2043()
        {
            throw new NotSupportedException("Bijlage 2043 bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275B()
        {
            throw new NotSupportedException("Bijlage 275B bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275K()
        {
            throw new NotSupportedException("Bijlage 275K bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276K()
        {
            throw new NotSupportedException("Bijlage 276K bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276N()
        {
            throw new NotSupportedException("Bijlage 276N bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276P()
        {
            throw new NotSupportedException("Bijlage 276P bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275F()
        {
            throw new NotSupportedException("Bijlage 275F bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen328K()
        {
            throw new NotSupportedException("Bijlage 328K bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen328L()
        {
            throw new NotSupportedException("Bijlage 328L bestaat niet in een Rpb-dossier.");
        }

        /// <summary>
        /// The four 276W getters appear in the order 276W3, 276W4, 276W1, 276W2; the order has no
        /// effect because each is a separate method.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen276W3()
        {
            throw new NotSupportedException("Bijlage 276W3 bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276W4()
        {
            throw new NotSupportedException("Bijlage 276W4 bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276W1()
        {
            throw new NotSupportedException("Bijlage 276W1 bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276W2()
        {
            throw new NotSupportedException("Bijlage 276W2 bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275P()
        {
            throw new NotSupportedException("Bijlage 275P bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275C()
        {
            throw new NotSupportedException("Bijlage 275C bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275W()
        {
            throw new NotSupportedException("Bijlage 275W bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen276T()
        {
            throw new NotSupportedException("Bijlage 276T bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275R()
        {
            throw new NotSupportedException("Bijlage 275R bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275U()
        {
            throw new NotSupportedException("Bijlage 275U bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275COV()
        {
            throw new NotSupportedException("Bijlage 275COV bestaat niet in een Rpb-dossier.");
        }

        /// <summary>
        /// 274APT9 is refused here, unlike 274APT8, which the switch above serves.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen274APT9()
        {
            throw new NotSupportedException("Bijlage 274APT9 bestaat niet in een Rpb-dossier.");
        }

        /// <summary>
        /// Conventions has no numeric code; its message reads "Bijlage Conventions bestaat niet in
        /// een Rpb-dossier."
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreenConventions()
        {
            throw new NotSupportedException("Bijlage Conventions bestaat niet in een Rpb-dossier.");
        }

        public IToolWindowContentScreen GetBijlageScreen275SE()
        {
            throw new NotSupportedException("Bijlage 275SE bestaat niet in een Rpb-dossier.");
        }

        /// <summary>
        /// Returns a constant false: it reads no dossier data, has no side effect and never throws,
        /// unlike the matching screen getter.
        /// </summary>
        public bool IsBijlage275LFIngevuld()
        {
            return false;
        }

        public bool IsBijlage275AIngevuld()
        {
            return false;
        }

        /// <summary>
        /// Every ...Ingevuld method in this file has the same body, so any code asking these
        /// methods sees each annex as not filled in, whatever the dossier holds.
        /// </summary>
        public bool IsBijlage275InnoIngevuld()
        {
            return false;
        }

        public bool IsBijlage2043Ingevuld()
        {
            return false;
        }

        public bool IsBijlage275BIngevuld()
        {
            return false;
        }

        public bool IsBijlage275KIngevuld()
        {
            return false;
        }

        public bool IsBijlage276KIngevuld()
        {
            return false;
        }

        public bool IsBijlage276NIngevuld()
        {
            return false;
        }

        public bool IsBijlage276PIngevuld()
        {
            return false;
        }

        public bool IsBijlage275FIngevuld()
        {
            return false;
        }

        /// <summary>
        /// Returns false even if dossier data for 328K exists, because this method does not consult
        /// it.
        /// </summary>
        public bool IsBijlage328KIngevuld()
        {
            return false;
        }

        public bool IsBijlage328LIngevuld()
        {
            return false;
        }

        public bool IsBijlage276W3Ingevuld()
        {
            return false;
        }

        public bool IsBijlage276W4Ingevuld()
        {
            return false;
        }

        public bool IsBijlage276W1Ingevuld()
        {
            return false;
        }

        public bool IsBijlage276W2Ingevuld()
        {
            return false;
        }

        public bool IsBijlage275PIngevuld()
        {
            return false;
        }

        public bool IsBijlage275CIngevuld()
        {
            return false;
        }

        public bool IsBijlage275WIngevuld()
        {
            return false;
        }

        public bool IsBijlage276TIngevuld()
        {
            return false;
        }

        public bool IsBijlage275RIngevuld()
        {
            return false;
        }

        public bool IsBijlage275UIngevuld()
        {
            return false;
        }

        public bool IsBijlage275COVIngevuld()
        {
            return false;
        }

        /// <summary>
        /// 274APT9 is reported as not filled in unconditionally, unlike 274APT8, the one annex this
        /// dossier holds.
        /// </summary>
        public bool IsBijlage274APT9Ingevuld()
        {
            return false;
        }

        public bool IsBijlageConventionsIngevuld()
        {
            return false;
        }

        /// <summary>
        /// 275SE pairs with GetBijlageScreen275SE above: the getter throws and this check returns
        /// false, the same pairing as every annex in this file.
        /// </summary>
        public bool IsBijlage275SEIngevuld()
        {
            return false;
        }
    }
}
