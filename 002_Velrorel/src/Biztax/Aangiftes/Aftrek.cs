/*
 * Works out one deduction against a profit and a korf balance: what lands in the korf, what korf
 * and profit remain, what part of the deduction finds no room, and whether the deduction exceeds
 * the profit. Callers reach one of the two private calculations through MetKorfBeperking or
 * ZonderKorfBeperking.
 */
using System;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Biztax.Aangiftes
{
    public class Aftrek
    {
        public bool IsSaldoAftrekGroterDanWinstVoorAftrek { get; }
        public double DeelInKorf { get; }
        public double ResterendeWinst { get; }
        public double ResterendSaldoKorf { get; }
        public double NietBenutGedeelte { get; }
        /// <summary>
        /// Capped path: the korf share is the smaller of the balance and the deduction, and any
        /// shortfall becomes NietBenutGedeelte. For example, profit 1000, korf 300 and deduction
        /// 500 give DeelInKorf 300, ResterendSaldoKorf 0 and NietBenutGedeelte 200, and the profit
        /// of 700 then goes through ClampPositive and Afgerond.
        /// </summary>
        private Aftrek(double winstVoorAftrek, double saldoKorfVoorAftrek, double saldoAftrekWinst, double saldoAftrekKorf)
        {
            IsSaldoAftrekGroterDanWinstVoorAftrek = saldoAftrekWinst > winstVoorAftrek;
            DeelInKorf = Math.Min(saldoKorfVoorAftrek, saldoAftrekKorf);
            ResterendSaldoKorf = saldoKorfVoorAftrek - DeelInKorf;

            NietBenutGedeelte = saldoKorfVoorAftrek - saldoAftrekKorf < 0 ? Math.Abs(saldoKorfVoorAftrek - saldoAftrekKorf) : 0;
            ResterendeWinst = (winstVoorAftrek - DeelInKorf).ClampPositive().Afgerond();
        }

        /// <summary>
        /// Uncapped path: the whole deduction counts as DeelInKorf, the korf balance passes on
        /// untouched and nothing is left unused. Unlike the capped path, the remaining profit is
        /// not passed through Afgerond.
        /// </summary>
        private Aftrek(double winstVoorAftrek, double saldoKorfVoorAftrek, double saldoAftrekWinst)
        {
            IsSaldoAftrekGroterDanWinstVoorAftrek = saldoAftrekWinst > winstVoorAftrek;
            DeelInKorf = saldoAftrekWinst;
            ResterendSaldoKorf = saldoKorfVoorAftrek;
            NietBenutGedeelte = 0;
            ResterendeWinst = (winstVoorAftrek - saldoAftrekWinst).ClampPositive();
        }

        public static Aftrek MetKorfBeperking(double winstVoorAftrek, double saldoKorfVoorAftrek, double saldoAftrek)
        {
            return new Aftrek(winstVoorAftrek, saldoKorfVoorAftrek, saldoAftrek, saldoAftrek);
        }

        public static Aftrek ZonderKorfBeperking(double winstVoorAftrek, double saldoKorfVoorAftrek, double saldoAftrek)
        {
            return new Aftrek(winstVoorAftrek, saldoKorfVoorAftrek, saldoAftrek);
        }

    }
}
