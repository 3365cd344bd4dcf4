/*
 * Declares the numbered double rubrieken of the direct VenB return, each built through the shared
 * RubriekCreater with a 14.2 monetary restriction. Most use the non-negative variant; 22 and 2015
 * do not. The declared numbers include those that VenbDirectBerekeningProvider later fills with
 * computed amounts, from 2002 through 2022. GetCalculatedRubrieken nevertheless reports none, so
 * this provider flags no field as calculated.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class AangifteVenbDirectRubriekenProvider : AangifteRubriekenProvider
    {
        public AangifteVenbDirectRubriekenProvider(RubriekCreater creater) : base(creater)
        {
        }
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Rubriek 2015 receives the tax payable from VenbDirectBerekeningProvider, so it
            // carries the restriction that allows values below zero.
            return new IRubriek[]
            {
                Creater.CreateRubriek<double>(22, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(234, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2002, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2003, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2004, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2005, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2006, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2007, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2008, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2009, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2010, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2015, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(2016, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2020, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2021, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(2022, 0, AangifteRestrictions.NonNegativeMonetary14D2)
            };
        }
        /// <summary>
        /// A new empty list is returned on each call, so callers get no calculated numbers from
        /// this provider.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            return new List<int>();
        }
    }
}
