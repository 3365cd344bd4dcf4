/*
 * Implements the fiscal annex screen service for the Rpb module with empty bodies only. Every
 * call, including ShowBijlage with any annex number, returns at once without opening a window or
 * changing any state.
 */
using Caliburn.Micro;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    public class FiscaleBiljagenSchermenServiceRpb : IFiscaleBijlagenSchermenService
    {
        #region IFiscaleBijlagenSchermenService

        public void ShowBijlage2043()
        {
        }

        public void ShowBijlage275B()
        {
        }

        public void ShowBijlage275K()
        {
        }

        public void ShowBijlage276K()
        {
        }

        public void ShowBijlage276N()
        {
        }

        public void ShowBijlage276P()
        {
        }

        public void ShowBijlage275F()
        {
        }

        public void ShowBijlage328K()
        {
        }

        public void ShowBijlage328L()
        {
        }

        public void ShowBijlage276W3()
        {
        }

        public void ShowBijlage276W4()
        {
        }

        public void ShowBijlage276W1()
        {
        }

        public void ShowBijlage276W2()
        {
        }

        public void ShowBijlage275P()
        {
        }

        public void ShowBijlage275C()
        {
        }

        public void ShowBijlage275W()
        {
        }

        public void ShowBijlage276T()
        {
        }

        public void ShowBijlage275R()
        {
        }

        public void ShowBijlage275U()
        {
        }

        /// <summary>
        /// The annex number is ignored; unlike the BniVen and Venb versions there is no switch
        /// here, so no value leads to a screen.
        /// </summary>
        public void ShowBijlage(BiztaxAangifteNummers aangifteNummer)
        {
        }

        #endregion
    }
}
