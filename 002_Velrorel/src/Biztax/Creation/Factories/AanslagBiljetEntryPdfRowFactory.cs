using System.Collections.Generic;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Creation.Factories
{
    /// <summary>
    /// One PDF row per entry. Entries of the assessment (a base, a rate, a tax) fill the four
    /// columns description, base, rate and tax; a plain rubriek of the return fills the three
    /// columns description, code and amount; a description line has only its text. A total is
    /// printed bold.
    /// </summary>
    public class AanslagBiljetEntryPdfRowFactory : IAanslagBiljetEntryPdfRowFactory
    {
        private readonly IAanslagBiljetLocalizationService _localizationService;

        public AanslagBiljetEntryPdfRowFactory(IAanslagBiljetLocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public TableRow Create(IAanslagBiljetEntry entry)
        {
            var textType = entry.IsTotal ? TextType.Bold : TextType.Regular;
            var numericType = entry.IsTotal ? TextType.Amount : TextType.Regular;
            var omschrijving = new TableCellOmschrijving(GetDescription(entry), textType, 1, entry.IdentLvl);

            var basisTarief = entry as IAanslagBiljetEntryBasisTarief;
            if (basisTarief != null)
                return new TableRow(new List<ITableCell>
                {
                    omschrijving,
                    new TableCellInputNumeric(basisTarief.Basis, numericType),
                    new TableCellInputPercentage(basisTarief.Tarief, textType),
                    new TableCellInputNumeric(entry.Resultaat, numericType)
                });

            var basisZonderTarief = entry as IAanslagBiljetEntryBasisZonderTarief;
            if (basisZonderTarief != null)
                return new TableRow(new List<ITableCell>
                {
                    omschrijving,
                    new TableCellInputNumeric(basisZonderTarief.Basis, numericType),
                    new TableCellInputText(string.Empty, textType),
                    new TableCellInputNumeric(entry.Resultaat, numericType)
                });

            if (entry is IAanslagBiljetEntryDescription)
                return new TableRow(new List<ITableCell> { omschrijving });

            if (entry is IAanslagBiljetEntryBelasting || entry is IAanslagBiljetEntryMetPredicateAndAbs)
                return new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(GetDescription(entry), textType, 3, entry.IdentLvl),
                    new TableCellInputNumeric(entry.Resultaat, numericType)
                });

            return new TableRow(new List<ITableCell>
            {
                omschrijving,
                new TableCellRubriekNummers(entry.HasRubriekId ? entry.RubriekId : string.Empty, textType),
                new TableCellInputNumeric(entry.Resultaat, numericType)
            });
        }

        public H3 CreateSectionDescription(string entry)
        {
            return new H3(_localizationService.GetText(entry));
        }

        /// <summary>
        /// The text the screen shows as well: a custom text as it is, an interval as "from to
        /// till", a signed result by its sign, else the localized text of the description id.
        /// </summary>
        private string GetDescription(IAanslagBiljetEntry entry)
        {
            if (entry.IsCustomDescription)
                return entry.DescriptionId;

            var metInterval = entry as IAanslagBiljetEntryBasisTariefMetInterval;
            if (metInterval != null)
                return string.Format("{0:#,#,#,0.00} {1} {2:#,#,#,0.00}", metInterval.MinValue, AanslagBiljetTranslations.Tot, metInterval.MaxValue);

            var metPredicate = entry as IAanslagBiljetEntryMetPredicateAndAbs;
            if (metPredicate != null && !metPredicate.IsResultaatPositief)
                return _localizationService.GetText(metPredicate.DescriptionIdNegatiefResultaat);

            return _localizationService.GetText(entry.DescriptionId);
        }
    }
}
