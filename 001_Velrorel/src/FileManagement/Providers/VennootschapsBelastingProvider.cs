namespace Velrorel.FileManagement.Providers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;


    using System.Runtime.InteropServices;

    using WelmeNex.Velrorel.FileManagement;
    using static WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter;

    /// <summary>
    /// Provider for control office and municipality information.
    /// </summary>
    [ComVisible(true)]
    public class VennootschapsBelastingProvider : IVennootschapsBelastingService
    {

        private readonly IControleKantoorInfoProviderMeertalig _kantoorInfoProvider;
        private readonly IGemeenteMetPostcodeProvider _gemeenteEnPostcodeProvider;

        /// <summary>
        /// Gets or sets kantoor info nederlands.
        /// </summary>
        /// <value>
        /// The kantoor info nederlands.
        /// </value>
        public IEnumerable<KantoorInfoEnGemeente> KantoorInfoNederlands { get; set; }

        /// <summary>
        /// Gets or sets kantoor info frans.
        /// </summary>
        /// <value>
        /// The kantoor info frans.
        /// </value>
        public IEnumerable<KantoorInfoEnGemeente> KantoorInfoFrans { get; set; }

        /// <summary>
        /// Gets or sets the kantoor info alle gemeentes nederlands.
        /// </summary>
        /// <value>
        /// The kantoor info alle gemeentes nederlands.
        /// </value>
        public IEnumerable<KantoorInfoEnGemeente> KantoorInfoAlleGemeentesNederlands { get; set; }

        /// <summary>
        /// Gets or sets the kantoor info alle gemeentes frans.
        /// </summary>
        /// <value>
        /// The kantoor info alle gemeentes frans.
        /// </value>
        public IEnumerable<KantoorInfoEnGemeente> KantoorInfoAlleGemeentesFrans { get; set; }

        /// <summary>
        /// Gets or sets the gemeentes met postocode.
        /// </summary>
        /// <value>
        /// The gemeentes met postocode.
        /// </value>
        public IEnumerable<GemeenteAndPostCode> GemeentesMetPostocode { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VennootschapsBelastingProvider"/> class.
        /// </summary>
        /// <param name="kantoorInfoProvider">
        /// The kantoor info provider.
        /// </param>
        /// <param name="gemeenteEnPostcodeProvider">
        /// The gemeente en postcode provider.
        /// </param>
        public VennootschapsBelastingProvider(IControleKantoorInfoProviderMeertalig kantoorInfoProvider, IGemeenteMetPostcodeProvider gemeenteEnPostcodeProvider)
        {
            // Both checks run before GetAllKantoorInfo, which calls both providers.
            if (kantoorInfoProvider == null) throw new ArgumentNullException("kantoorInfoProvider");
            if (gemeenteEnPostcodeProvider == null) throw new ArgumentNullException("gemeenteEnPostcodeProvider");
            _kantoorInfoProvider = kantoorInfoProvider;
            _gemeenteEnPostcodeProvider = gemeenteEnPostcodeProvider;
            // The sequences are fetched once here, and every later lookup reads these properties
            // rather than the providers.
            this.GetAllKantoorInfo();
        }

        /// <summary>
        /// Gets the all kantoor info.
        /// </summary>
        private void GetAllKantoorInfo()
        {
            this.KantoorInfoNederlands = this._kantoorInfoProvider.GetAllKantoorInformatieNederlands();
            this.KantoorInfoFrans = this._kantoorInfoProvider.GetAllKantoorInformatieFrans();

            this.KantoorInfoAlleGemeentesNederlands = this._kantoorInfoProvider.GetAllKantoorInformatieAlleKantorenNederlands();
            this.KantoorInfoAlleGemeentesFrans = this._kantoorInfoProvider.GetAllKantoorInformatieAlleKantorenFrans();

            this.GemeentesMetPostocode = _gemeenteEnPostcodeProvider.GetAllGemeentesAndPostcodes();
        }

        /// <summary>
        /// Methode om alle kantoor info te halen, gesorteerd en distinct.
        /// </summary>
        /// <param name="language">
        /// The language.
        /// </param>
        /// <returns>
        /// The list of KantoorInfoEnGemeente.
        /// </returns>
        public List<KantoorInfoEnGemeente> GetAllKantoorInfoEnGemeente(Language language)
        {
            // Every language other than NEDERLANDS falls through to the French list.
            switch (language)
            {
                case Language.NL:
                    // Distinct relies on KantoorInfoEnGemeente's own Equals and GetHashCode, so it
                    // drops only entries that type treats as equal.
                    return KantoorInfoNederlands.OrderBy(x => x.ControleNaam1).Distinct().ToList();
            }

            return KantoorInfoFrans.OrderBy(x => x.ControleNaam1).Distinct().ToList();
        }

        /// <summary>
        /// The get kantoren for gemeente en postcode.
        /// </summary>
        /// <param name="language">
        /// The language.
        /// </param>
        /// <param name="gemeente">
        /// The gemeente.
        /// </param>
        /// <param name="postcode">
        /// The postcode.
        /// </param>
        /// <returns>
        /// The list of KantoorInfoEnGemeente.
        /// </returns>
        public List<KantoorInfoEnGemeente> GetKantorenForPostcodeAndGemeente(Language language, string gemeente, string postcode)
        {
            switch (language)
            {
                case Language.NL:
                    // An office matches on either postcode or municipality, so one request can
                    // return offices of both.
                    return KantoorInfoAlleGemeentesNederlands.Where(k => (k.ControlePostCode == postcode || k.ControleGemeente == gemeente)).OrderBy(x => x.ControleNaam1).Distinct().ToList();
            }

            return KantoorInfoAlleGemeentesFrans.Where(k => (k.ControlePostCode == postcode || k.ControleGemeente == gemeente)).OrderBy(x => x.ControleNaam1).Distinct().ToList();
        }

        public List<string> GetGemeentes(string deelpostnr)
        {
            // Duplicate municipality names are kept, one per matching postcode. An empty prefix
            // returns every municipality.
            return GemeentesMetPostocode.Where(x => x.PostCode.StartsWith(deelpostnr)).Select(i => i.Gemeente).ToList();
        }

        public List<GemeenteAndPostCode> GetAllGemeentes()
        {
            // Returns a new list, so callers can change it without touching GemeentesMetPostocode.
            return GemeentesMetPostocode.ToList();
        }

        /// <summary>
        /// Lookups the gemeente with the postcode and the name of the gemeente.
        /// </summary>
        /// <param name="postcode">The postcode.</param>
        /// <param name="gemeente">The gemeente.</param>
        /// <returns>The matching GemeenteAndPostCode.</returns>
        public GemeenteAndPostCode LookupPostcodeGemeente(string postcode, string gemeente)
        {
            // Prefix match, so "10" selects every postcode starting with 10. An empty postcode
            // selects all entries, and a null one throws ArgumentNullException.
            var postcodeMatches = GemeentesMetPostocode.Where(info => info.PostCode.StartsWith(postcode)).ToList();
            return LookupGemeente(gemeente, postcodeMatches);
        }

        private GemeenteAndPostCode LookupGemeente(string gemeente, List<GemeenteAndPostCode> postcodeMatches)
        {
            // Exact, case-sensitive comparison. When several entries share the name, the first in
            // source order wins.
            var gemeenteNameOnly = postcodeMatches.Where(info => info.Gemeente == gemeente).ToList();
            if (gemeenteNameOnly.Count > 0)
            {
                return gemeenteNameOnly.First();
            }


            // Tried only after no exact name match: an entry named "X (gemeente)" is accepted
            // here. The search stays inside the postcode matches.
            var matchingEnding = postcodeMatches.Where(info => info.Gemeente.EndsWith("(" + gemeente + ")")).ToList();
            // When no entry starts with the postcode, postcodeMatches is empty and the default
            // (no match) is returned. Otherwise the first prefix match is returned even if no
            // name matched.
            return matchingEnding.Count > 0 ? matchingEnding.First() : postcodeMatches.FirstOrDefault();
        }
    }
}
