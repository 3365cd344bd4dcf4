/*
 * Builds the VenbDirect aangifte from the rubrieken of the 2751A aangifte. Create takes a clone of
 * those rubrieken and adds the VenbDirect-specific rubrieken. It then sets one derived value and
 * attaches the general and the VenbDirect-specific calculation providers. Last, it sets which
 * rubrieken accept input: ids in CalculatedRubrieken are locked, and ids in ManueleRubriekenFix
 * are opened again afterwards. Both id lists are filled in the constructor, and
 * ManueleRubriekenFix can be replaced through its setter before Create.
 */
using System;
using System.Collections.Generic;

using Velrorel.Biztax.Aangiftes.Factories;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class AangifteVenbDirectFactory : AangifteFactoryBase<IAangifte>
    {
        /// <summary>
        /// Create reads its Rubrieken, so it must be set before Create; the setter lets it be
        /// swapped between calls.
        /// </summary>
        public IAangifte Aangifte2751A { get; set; }
        public IAangifteRubriekenProvider VenbDirectRubriekenProvider { get; set; }
        public IAangifteBerekeningProvider VenbDiretBerekeningProvider { get; set; }
        /// <summary>
        /// Get-only, so unlike the general calculation provider it cannot be changed after
        /// construction.
        /// </summary>
        public IAangifteBerekeningProvider VenbDirectSpecificBerekeningProvider { get; }
        public IList<int> ManueleRubriekenFix { get; set; }

        public AangifteVenbDirectFactory(IAangifte aangifte2751A, 
            IAangifteRubriekenProvider venbDirectRubriekenPRovider,
            IAangifteBerekeningProvider venbAangifteBerekeningProvider,
            IAangifteBerekeningProvider venbDirectSpecificBerekeningProvider)
        {
            Aangifte2751A = aangifte2751A;
            VenbDirectRubriekenProvider = venbDirectRubriekenPRovider ?? throw new ArgumentNullException("venbDirectRubriekenPRovider");
            VenbDiretBerekeningProvider = venbAangifteBerekeningProvider ?? throw new ArgumentNullException("venbAangifteBerekeningProvider");
            VenbDirectSpecificBerekeningProvider = venbDirectSpecificBerekeningProvider ?? throw new ArgumentNullException("venbDirectSpecificBerekeningProvider");

            // Create turns off input for these ids through DisableCalculatedRubriekenInput.
            CalculatedRubrieken = new[]
            {
                    112,
                    175,
                    2002, // Aanslagvoet schijf I
                    2003,
                    2004,
                    2005,
                    2006,
                    2007,
                    2008,
                    2009,
                    2015, // Aanslagvoet schijf IV
                    2016,
                    2020,
                    2021,
                    2022
            };

            // These ids are enabled after the calculated list is disabled, so an id in both lists
            // would end up enabled; the two lists as set here share no id.
            ManueleRubriekenFix = new List<int>
            {
                    20,     // Aandeel Inna
                    1240,   // totaal
                    59,     // Sofina
                    75,     // SEO
                    201196, // Interhold
                    201914321, // Voordelen
                    201914331, // Investeringsreserves
                    201914341, // Verliescompensatie
                    201914391, // Studie- en opzoekingsuitgaven
                    201914371, // Verdeelbare reserves
                    202014451, // Roerende voorheffingen
                    201914351, // Verliezen ingevolge legale afschrijvingsbeperking (bijlage C)
                    201914411,
                    201914421,
                    201914361,
                    201914431,
                    201914441,
                    186,
                    199
            };

        }

        public override IAangifte Create()
        {
            var rubrieken = Aangifte2751A.Rubrieken.Clone();

            var venbDirectRubrieken = VenbDirectRubriekenProvider.GetRubrieken();
            AddToRubriekCollection(rubrieken, venbDirectRubrieken);

            // Rubriek 234 becomes the sum of 474 and 494 as they stand after merging, for example
            // 1000 and 250 give 1250. The sum is taken before the calculation providers are added.
            rubrieken.Set(234, rubrieken.Get(474) + rubrieken.Get(494));

            VenbDiretBerekeningProvider.Add(rubrieken);
            VenbDirectSpecificBerekeningProvider.Add(rubrieken);

            DisableCalculatedRubriekenInput(rubrieken);

            SetRubriekInputEnabledTo(rubrieken, ManueleRubriekenFix, true);
            // Each call wraps the prepared rubrieken in a new Aangifte.
            var aangifteVenbDirect = new Core.Domain.Aangiftes.Aangifte(rubrieken);
            return aangifteVenbDirect;
        }
    }
}
