/*
 * Builds eight fixed lists of country names in two groups, with treaty and without treaty, each in
 * Dutch and in French. Each group and language has a bare-name list and a list of the same names
 * followed by a two-letter code. The constructor creates the eight lists and fills them through
 * Setup. The four getters then choose one list from a Language value: NL gives Dutch and any other
 * value gives French. Within one language and group, the bare and coded lists line up index by
 * index from a blank entry at index 0.
 */
using System.Collections.Generic;
using static WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter;

namespace Velrorel.FileManagement.Providers.PB
{
    #region using directives

    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// ComVisible(true) exposes this public class and its public members to COM clients. COM
    /// activation creates objects through a public parameterless constructor, and the one declared
    /// below provides it. Giving that constructor parameters or making it non-public would stop COM
    /// clients from creating the provider.
    /// </summary>
    [ComVisible(true)]
    public class LandenMetEnZonderVerdragProvider : ILandenMetEnZonderVerdragProvider
    {
        /// <summary>
        /// Dutch names of the with-treaty countries: 96 entries counting the blank at index 0, in
        /// Dutch alphabetical order. The setter is private, so only this class can replace the
        /// list. The getter, however, hands out the List itself as IList, so any caller can Add or
        /// Remove entries, and every later reader of this instance sees the change. For example,
        /// index 17 holds "Duitsland" here and "Duitsland : ISO_ DE" in AlleNlLandenMetVerdragIso.
        /// </summary>
        public IList<string> AlleNlLandenMetVerdrag { get; private set; }
        /// <summary>
        /// Filled only by PopulateAlleNlLandenZonderVerdrag and returned by
        /// GetAllLandenZonderVerdrag when the language is NL. Like the other seven properties, it
        /// is set to an empty List in the constructor before anything reads it. Within this class
        /// it therefore holds a list, not null, once construction is done.
        /// </summary>
        public IList<string> AlleNlLandenZonderVerdrag { get; private set; }
        /// <summary>
        /// French names of the with-treaty countries, also 96 entries with the blank first, but
        /// ordered by the French name. Because the orders differ, an index does not carry over
        /// between languages. Germany is "Duitsland" at index 17 in the Dutch list but "Allemagne"
        /// at index 4 here. Code that stores a selected index must therefore know which language's
        /// list the index came from.
        /// </summary>
        public IList<string> AlleFrLandenMetVerdrag { get; private set; }
        /// <summary>
        /// French counterpart of AlleNlLandenZonderVerdrag, returned by GetAllLandenZonderVerdrag
        /// for every Language value other than NL, and paired index by index with
        /// AlleFrLandenZonderVerdragIso.
        /// </summary>
        public IList<string> AlleFrLandenZonderVerdrag { get; private set; }
        /// <summary>
        /// Dutch with-treaty names, each followed by " : ISO_ " and a two-letter code, at the same
        /// index as the bare name in AlleNlLandenMetVerdrag. Splitting an entry on " : ISO_ "
        /// separates name and code; "Canada : ISO_ CA" at index 11 gives "Canada" and "CA". The
        /// blank at index 0 has no separator, so string.Split returns one empty part and no code.
        /// </summary>
        public IList<string> AlleNlLandenMetVerdragIso { get; private set; }
        /// <summary>
        /// Returned by GetAllLandenIsoZonderVerdrag when the language is NL; its order follows
        /// AlleNlLandenZonderVerdrag, so a position chosen in one list points at the same country
        /// in the other.
        /// </summary>
        public IList<string> AlleNlLandenZonderVerdragIso { get; private set; }
        /// <summary>
        /// French with-treaty names with codes, matching AlleFrLandenMetVerdrag by index. The code
        /// after the separator, not the index, is what matches across the two languages. "Allemagne
        /// : ISO_ DE" at index 4 here and "Duitsland : ISO_ DE" at index 17 of the Dutch coded list
        /// name the same country.
        /// </summary>
        public IList<string> AlleFrLandenMetVerdragIso { get; private set; }
        /// <summary>
        /// French without-treaty names with codes, returned by GetAllLandenIsoZonderVerdrag for any
        /// language other than NL.
        /// </summary>
        public IList<string> AlleFrLandenZonderVerdragIso { get; private set; }

        #region Public Methods

        /// <summary>
        /// Builds all eight lists empty and then fills them, so a provider is complete as soon as
        /// construction returns and needs no later initialisation call. Each instance repeats this
        /// work and holds its own 980 strings: four lists of 96 and four of 149. Callers that share
        /// one instance also share any change one of them makes through the returned lists.
        /// </summary>
        public LandenMetEnZonderVerdragProvider()
        {
            // The lists must exist before Setup runs, because every populate method only calls Add
            // on its property. If the Setup call moved above these assignments, the first Add
            // would find a null list and throw NullReferenceException.
            AlleNlLandenMetVerdrag = new List<string>();
            AlleNlLandenZonderVerdrag = new List<string>();
            AlleFrLandenMetVerdrag = new List<string>();
            AlleFrLandenZonderVerdrag = new List<string>();
            AlleNlLandenMetVerdragIso = new List<string>();
            AlleNlLandenZonderVerdragIso = new List<string>();
            AlleFrLandenMetVerdragIso = new List<string>();
            AlleFrLandenZonderVerdragIso = new List<string>();
            // Setup is called only here, once per instance. The populate methods append rather
            // than replace, so a second call would leave each list with its contents twice over,
            // for example 192 entries instead of 96 in a with-treaty list.
            Setup();
        }

        /// <summary>
        /// Picks the with-treaty bare-name list for the given language. The choice is one equality
        /// test against Language.NL: NL yields the Dutch list and every other value of Language
        /// yields the French list. No value raises an error or returns null.
        /// </summary>
        public IEnumerable<string> GetAllLandenMetVerdrag(Language language)
        {
            // The result is the stored List itself seen as IEnumerable, not a copy, so a call
            // costs only the comparison. A caller that casts the result back to IList<string> can
            // change the list, and that change shows in every later call on this instance.
            return language == Language.NL ? AlleNlLandenMetVerdrag : AlleFrLandenMetVerdrag;
        }
        /// <summary>
        /// Same selection as GetAllLandenMetVerdrag, applied to the without-treaty lists. The
        /// result starts with the blank entry, so a caller counting real entries subtracts one: 149
        /// entries hold 148 non-blank ones.
        /// </summary>
        public IEnumerable<string> GetAllLandenZonderVerdrag(Language language)
        {
            // Both lists have Afghanistan at index 1, but they part from index 2 on: the Dutch
            // list has "Amerikaanse Maagdeneilanden" there and the French list has "Andorre".
            return language == Language.NL ? AlleNlLandenZonderVerdrag : AlleFrLandenZonderVerdrag;
        }

        /// <summary>
        /// Returns the coded with-treaty list, Dutch for NL and French otherwise. The entries are
        /// display strings, so the code has to be read from the text. In French, index 30 is
        /// "France : ISO_ FR", and the two letters after "ISO_ " are the code.
        /// </summary>
        public IEnumerable<string> GetAllLandenIsoMetVerdrag(Language language)
        {
            return language == Language.NL ? AlleNlLandenMetVerdragIso : AlleFrLandenMetVerdragIso;
        }
        /// <summary>
        /// Coded without-treaty list for the language. Names differ per language while codes match,
        /// so a lookup by code has to search the list rather than reuse an index. Palau is "Palau :
        /// ISO_ PW" at index 107 in Dutch but "Belau : ISO_ PW" at index 13 in French.
        /// </summary>
        public IEnumerable<string> GetAllLandenIsoZonderVerdrag(Language language)
        {
            return language == Language.NL ? AlleNlLandenZonderVerdragIso : AlleFrLandenZonderVerdragIso;
        }
        #endregion

        #region Non-public members
        /// <summary>
        /// Runs the eight populate methods, one per list. Each method writes only its own list and
        /// reads none of the others, so their order here has no effect on the result. What matters
        /// is that each runs once, after the constructor has created the lists.
        /// </summary>
        private void Setup()
        {
            PopulateAlleNlLandenMetVerdrag();
            PopulateAlleNlLandenZonderVerdrag();
            PopulateAlleFrLandenMetVerdrag();
            PopulateAlleFrLandenZonderVerdrag();
            // The coded lists are filled apart from the bare-name lists, and no code compares a
            // pair afterwards. The index pairing therefore holds only while each populate method
            // and its coded partner add the same countries in the same order.
            PopulateAlleNlLandenMetVerdragIso();
            PopulateAlleNlLandenZonderVerdragIso();
            PopulateAlleFrLandenMetVerdragIso();
            PopulateAlleFrLandenZonderVerdragIso();
        }

        /// <summary>
        /// Adds the Dutch with-treaty names as literal Add calls in Dutch alphabetical order.
        /// Nothing sorts the list at runtime, so its order is exactly the order of these lines. A
        /// new country has to go in at its alphabetical place here and at the same position in
        /// PopulateAlleNlLandenMetVerdragIso. Otherwise every later index in one list shifts by one
        /// against the other.
        /// </summary>
        private void PopulateAlleNlLandenMetVerdrag()
        {
            // The blank first entry puts index 0 on an empty string, as in all eight lists of this
            // class, so real names start at index 1 and IndexOf(string.Empty) returns 0. Count
            // includes the blank: 96 entries here are 95 names.
            AlleNlLandenMetVerdrag.Add(string.Empty);
            AlleNlLandenMetVerdrag.Add("Albanië");
            AlleNlLandenMetVerdrag.Add("Algerije");
            AlleNlLandenMetVerdrag.Add("Argentinië");
            AlleNlLandenMetVerdrag.Add("Armenië");
            AlleNlLandenMetVerdrag.Add("Australië");
            AlleNlLandenMetVerdrag.Add("Azerbeidzjan");
            AlleNlLandenMetVerdrag.Add("Bangladesh");
            AlleNlLandenMetVerdrag.Add("Bosnië en Herzegovina");
            AlleNlLandenMetVerdrag.Add("Brazilië");
            AlleNlLandenMetVerdrag.Add("Bulgarije");
            AlleNlLandenMetVerdrag.Add("Canada");
            AlleNlLandenMetVerdrag.Add("Chili");
            AlleNlLandenMetVerdrag.Add("China");
            AlleNlLandenMetVerdrag.Add("Cyprus");
            AlleNlLandenMetVerdrag.Add("Democratische Republiek Congo");
            AlleNlLandenMetVerdrag.Add("Denemarken");
            AlleNlLandenMetVerdrag.Add("Duitsland");
            AlleNlLandenMetVerdrag.Add("Ecuador");
            AlleNlLandenMetVerdrag.Add("Egypte");
            AlleNlLandenMetVerdrag.Add("Estland");
            AlleNlLandenMetVerdrag.Add("Filipijnen");
            AlleNlLandenMetVerdrag.Add("Finland");
            AlleNlLandenMetVerdrag.Add("Frankrijk");
            AlleNlLandenMetVerdrag.Add("Gabon");
            AlleNlLandenMetVerdrag.Add("Georgië");
            AlleNlLandenMetVerdrag.Add("Ghana");
            AlleNlLandenMetVerdrag.Add("Griekenland");
            AlleNlLandenMetVerdrag.Add("Hongarije");
            AlleNlLandenMetVerdrag.Add("Hongkong");
            AlleNlLandenMetVerdrag.Add("Ierland");
            AlleNlLandenMetVerdrag.Add("IJsland");
            AlleNlLandenMetVerdrag.Add("India");
            AlleNlLandenMetVerdrag.Add("Indonesië");
            // Listed among the countries although it names a group of organisations rather than a
            // state. It sits at index 34, and index 34 of the coded Dutch list gives its code.
            AlleNlLandenMetVerdrag.Add("Internationale organisaties");
            AlleNlLandenMetVerdrag.Add("Israël");
            AlleNlLandenMetVerdrag.Add("Italië");
            AlleNlLandenMetVerdrag.Add("Ivoorkust");
            AlleNlLandenMetVerdrag.Add("Japan");
            // Joegoslavië, Montenegro and Servië-Montenegro are three separate entries, at indexes
            // 39, 56 and 72. The coded list gives each its own code: YU, ME and CS.
            AlleNlLandenMetVerdrag.Add("Joegoslavië");
            AlleNlLandenMetVerdrag.Add("Kazachstan");
            AlleNlLandenMetVerdrag.Add("Kirgizstan");
            AlleNlLandenMetVerdrag.Add("Koeweit");
            AlleNlLandenMetVerdrag.Add("Kroatië");
            AlleNlLandenMetVerdrag.Add("Letland");
            AlleNlLandenMetVerdrag.Add("Litouwen");
            AlleNlLandenMetVerdrag.Add("Luxemburg");
            AlleNlLandenMetVerdrag.Add("Macedonië");
            AlleNlLandenMetVerdrag.Add("Maleisië");
            AlleNlLandenMetVerdrag.Add("Malta");
            AlleNlLandenMetVerdrag.Add("Man(eiland)");
            AlleNlLandenMetVerdrag.Add("Marokko");
            AlleNlLandenMetVerdrag.Add("Mauritius");
            AlleNlLandenMetVerdrag.Add("Mexico");
            AlleNlLandenMetVerdrag.Add("Moldavië");
            AlleNlLandenMetVerdrag.Add("Mongolië");
            AlleNlLandenMetVerdrag.Add("Montenegro");
            // Nederland is at index 57. The French list places the same country, "Pays-Bas", at
            // index 67, another case where indexes differ between languages.
            AlleNlLandenMetVerdrag.Add("Nederland");
            AlleNlLandenMetVerdrag.Add("Nieuw-Zeeland");
            AlleNlLandenMetVerdrag.Add("Nigeria");
            AlleNlLandenMetVerdrag.Add("Noorwegen");
            AlleNlLandenMetVerdrag.Add("Oekraïne");
            AlleNlLandenMetVerdrag.Add("Oezbekistan");
            AlleNlLandenMetVerdrag.Add("Oostenrijk");
            AlleNlLandenMetVerdrag.Add("Pakistan");
            AlleNlLandenMetVerdrag.Add("Polen");
            AlleNlLandenMetVerdrag.Add("Portugal");
            AlleNlLandenMetVerdrag.Add("Roemenië");
            AlleNlLandenMetVerdrag.Add("Rusland");
            AlleNlLandenMetVerdrag.Add("Rwanda");
            AlleNlLandenMetVerdrag.Add("San Marino");
            AlleNlLandenMetVerdrag.Add("Senegal");
            AlleNlLandenMetVerdrag.Add("Servië-Montenegro");
            AlleNlLandenMetVerdrag.Add("Singapore");
            AlleNlLandenMetVerdrag.Add("Slovenië");
            AlleNlLandenMetVerdrag.Add("Slowakije");
            AlleNlLandenMetVerdrag.Add("Spanje");
            AlleNlLandenMetVerdrag.Add("Sri Lanka");
            AlleNlLandenMetVerdrag.Add("Tadzjikistan");
            AlleNlLandenMetVerdrag.Add("Taiwan");
            AlleNlLandenMetVerdrag.Add("Thailand");
            AlleNlLandenMetVerdrag.Add("Tsjechië");
            AlleNlLandenMetVerdrag.Add("Tunesië");
            AlleNlLandenMetVerdrag.Add("Turkije");
            AlleNlLandenMetVerdrag.Add("Turkmenistan");
            AlleNlLandenMetVerdrag.Add("Venezuela");
            AlleNlLandenMetVerdrag.Add("Verenigd Koninkrijk");
            AlleNlLandenMetVerdrag.Add("Verenigde Arabische Emiraten");
            AlleNlLandenMetVerdrag.Add("Verenigde Staten");
            AlleNlLandenMetVerdrag.Add("Vietnam");
            AlleNlLandenMetVerdrag.Add("Wit-Rusland");
            // Zuid-Afrika sits near the end in Dutch order at index 91, while the French list
            // opens with it as "Afrique du Sud" at index 1.
            AlleNlLandenMetVerdrag.Add("Zuid-Afrika");
            // The coded list repeats the full name before the separator, so this long name becomes
            // "Zuid-Georgië en Zuidelijke Sandwicheilanden : ISO_ GS", and both entries sit at
            // index 92.
            AlleNlLandenMetVerdrag.Add("Zuid-Georgië en Zuidelijke Sandwicheilanden");
            AlleNlLandenMetVerdrag.Add("Zuid-Korea");
            AlleNlLandenMetVerdrag.Add("Zweden");
            // Zwitserland is the last entry at index 95, so Count is 96. Its coded partner ends
            // the Dutch coded list as "Zwitserland : ISO_ CH" at the same index.
            AlleNlLandenMetVerdrag.Add("Zwitserland");
        }
        /// <summary>
        /// Dutch names of the countries without a treaty, in order of the Dutch name. This list
        /// pairs index by index with PopulateAlleNlLandenZonderVerdragIso, and both hold 149
        /// entries including the empty one. For example, index 1 is "Afghanistan" here and
        /// "Afghanistan : ISO_ AF" there.
        /// </summary>
        private void PopulateAlleNlLandenZonderVerdrag()
        {
            AlleNlLandenZonderVerdrag.Add(string.Empty);
            AlleNlLandenZonderVerdrag.Add("Afghanistan");
            AlleNlLandenZonderVerdrag.Add("Amerikaanse Maagdeneilanden");
            AlleNlLandenZonderVerdrag.Add("Amerikaanse ondergeschikte afgelegen eilanden");
            AlleNlLandenZonderVerdrag.Add("Amerikaans-Samoa");
            AlleNlLandenZonderVerdrag.Add("Andorra");
            AlleNlLandenZonderVerdrag.Add("Angola");
            AlleNlLandenZonderVerdrag.Add("Anguilla");
            AlleNlLandenZonderVerdrag.Add("Antarctica");
            AlleNlLandenZonderVerdrag.Add("Antigua en Barbuda");
            AlleNlLandenZonderVerdrag.Add("Aruba");
            // The apostrophe in "Bahama's" needs no escaping in a C# string literal, so the name
            // is stored as written. Its coded partner at index 11 reads "Bahama's : ISO_ BS".
            AlleNlLandenZonderVerdrag.Add("Bahama's");
            AlleNlLandenZonderVerdrag.Add("Bahrein");
            AlleNlLandenZonderVerdrag.Add("Barbados");
            AlleNlLandenZonderVerdrag.Add("Belize");
            AlleNlLandenZonderVerdrag.Add("Benin");
            AlleNlLandenZonderVerdrag.Add("Bermuda");
            AlleNlLandenZonderVerdrag.Add("Bhutan");
            AlleNlLandenZonderVerdrag.Add("Bolivia");
            AlleNlLandenZonderVerdrag.Add("Botswana");
            AlleNlLandenZonderVerdrag.Add("Bouveteiland");
            AlleNlLandenZonderVerdrag.Add("Brits Territorium in de Indische Oceaan");
            AlleNlLandenZonderVerdrag.Add("Britse Maagdeneilanden");
            AlleNlLandenZonderVerdrag.Add("Brunei");
            AlleNlLandenZonderVerdrag.Add("Burkina Faso");
            AlleNlLandenZonderVerdrag.Add("Burundi");
            AlleNlLandenZonderVerdrag.Add("Cambodja");
            AlleNlLandenZonderVerdrag.Add("Caymaneilanden");
            AlleNlLandenZonderVerdrag.Add("Centraal-Afrikaanse Republiek");
            AlleNlLandenZonderVerdrag.Add("Christmaseiland");
            AlleNlLandenZonderVerdrag.Add("Cocoseilanden");
            AlleNlLandenZonderVerdrag.Add("Colombia");
            AlleNlLandenZonderVerdrag.Add("Comoren");
            AlleNlLandenZonderVerdrag.Add("Congo");
            AlleNlLandenZonderVerdrag.Add("Cookeilanden");
            AlleNlLandenZonderVerdrag.Add("Costa Rica");
            // Cuba is at index 36 in Dutch and at index 31 in French, and both coded entries end
            // in CU. This is a short name with identical spelling in both languages whose index
            // still differs.
            AlleNlLandenZonderVerdrag.Add("Cuba");
            AlleNlLandenZonderVerdrag.Add("Djibouti");
            AlleNlLandenZonderVerdrag.Add("Dominica");
            AlleNlLandenZonderVerdrag.Add("Dominicaanse Republiek");
            AlleNlLandenZonderVerdrag.Add("El Salvador");
            AlleNlLandenZonderVerdrag.Add("Equatoriaal-Guinea");
            AlleNlLandenZonderVerdrag.Add("Eritrea");
            AlleNlLandenZonderVerdrag.Add("Ethiopië");
            AlleNlLandenZonderVerdrag.Add("Faeröer");
            AlleNlLandenZonderVerdrag.Add("Falklandeilanden");
            AlleNlLandenZonderVerdrag.Add("Fiji");
            AlleNlLandenZonderVerdrag.Add("Franse Gebieden in de zuidelijke Indische Oce");
            AlleNlLandenZonderVerdrag.Add("Frans-Guyana");
            AlleNlLandenZonderVerdrag.Add("Frans-Polynesië");
            AlleNlLandenZonderVerdrag.Add("Gambia");
            AlleNlLandenZonderVerdrag.Add("Gibraltar");
            AlleNlLandenZonderVerdrag.Add("Grenada");
            AlleNlLandenZonderVerdrag.Add("Groenland");
            AlleNlLandenZonderVerdrag.Add("Guadeloupe");
            AlleNlLandenZonderVerdrag.Add("Guam");
            AlleNlLandenZonderVerdrag.Add("Guatemala");
            AlleNlLandenZonderVerdrag.Add("Guernsey");
            AlleNlLandenZonderVerdrag.Add("Guernsey");
            AlleNlLandenZonderVerdrag.Add("Guinee");
            AlleNlLandenZonderVerdrag.Add("Guinee-Bissau");
            AlleNlLandenZonderVerdrag.Add("Guyana");
            AlleNlLandenZonderVerdrag.Add("Haïti");
            AlleNlLandenZonderVerdrag.Add("Heard- en McDonaldeilanden");
            AlleNlLandenZonderVerdrag.Add("Honduras");
            // Irak comes before Iran here, at indexes 65 and 66. The French list holds the pair as
            // Iran then Iraq, at 71 and 72, so even neighbouring entries swap places between
            // languages.
            AlleNlLandenZonderVerdrag.Add("Irak");
            AlleNlLandenZonderVerdrag.Add("Iran");
            AlleNlLandenZonderVerdrag.Add("Jamaica");
            AlleNlLandenZonderVerdrag.Add("Jemen");
            AlleNlLandenZonderVerdrag.Add("Jordanië");
            AlleNlLandenZonderVerdrag.Add("Kaapverdië");
            AlleNlLandenZonderVerdrag.Add("Kameroen");
            AlleNlLandenZonderVerdrag.Add("Kenia");
            AlleNlLandenZonderVerdrag.Add("Kiribati");
            AlleNlLandenZonderVerdrag.Add("Laos");
            AlleNlLandenZonderVerdrag.Add("Lesotho");
            AlleNlLandenZonderVerdrag.Add("Libanon");
            AlleNlLandenZonderVerdrag.Add("Liberia");
            AlleNlLandenZonderVerdrag.Add("Libië");
            AlleNlLandenZonderVerdrag.Add("Liechtenstein");
            AlleNlLandenZonderVerdrag.Add("Macau");
            AlleNlLandenZonderVerdrag.Add("Madagaskar");
            AlleNlLandenZonderVerdrag.Add("Malawi");
            AlleNlLandenZonderVerdrag.Add("Maldiven");
            AlleNlLandenZonderVerdrag.Add("Mali");
            AlleNlLandenZonderVerdrag.Add("Marshalleilanden");
            AlleNlLandenZonderVerdrag.Add("Martinique");
            AlleNlLandenZonderVerdrag.Add("Mauritanië");
            AlleNlLandenZonderVerdrag.Add("Mayotte");
            AlleNlLandenZonderVerdrag.Add("Micronesia");
            // Monaco is spelled the same in both languages but stands at index 90 here and at
            // index 93 in the French list, because the names before it sort differently in each
            // language.
            AlleNlLandenZonderVerdrag.Add("Monaco");
            AlleNlLandenZonderVerdrag.Add("Montserrat");
            AlleNlLandenZonderVerdrag.Add("Mozambique");
            AlleNlLandenZonderVerdrag.Add("Myanmar");
            AlleNlLandenZonderVerdrag.Add("Namibië");
            AlleNlLandenZonderVerdrag.Add("Nauru");
            AlleNlLandenZonderVerdrag.Add("Nederlandse Antillen");
            AlleNlLandenZonderVerdrag.Add("Nepal");
            AlleNlLandenZonderVerdrag.Add("Nicaragua");
            AlleNlLandenZonderVerdrag.Add("Nieuw-Caledonië");
            AlleNlLandenZonderVerdrag.Add("Niger");
            AlleNlLandenZonderVerdrag.Add("Niue");
            AlleNlLandenZonderVerdrag.Add("Noordelijke Marianen");
            AlleNlLandenZonderVerdrag.Add("Noord-Korea");
            AlleNlLandenZonderVerdrag.Add("Norfolkeiland");
            AlleNlLandenZonderVerdrag.Add("Oman");
            AlleNlLandenZonderVerdrag.Add("Oost-Timor");
            AlleNlLandenZonderVerdrag.Add("Palau");
            AlleNlLandenZonderVerdrag.Add("Panama");
            AlleNlLandenZonderVerdrag.Add("Papoea-Nieuw-Guinea");
            AlleNlLandenZonderVerdrag.Add("Paraguay");
            AlleNlLandenZonderVerdrag.Add("Peru");
            AlleNlLandenZonderVerdrag.Add("Pitcairneilanden");
            AlleNlLandenZonderVerdrag.Add("Puerto Rico");
            AlleNlLandenZonderVerdrag.Add("Qatar");
            AlleNlLandenZonderVerdrag.Add("Réunion");
            AlleNlLandenZonderVerdrag.Add("Saint Kitts en Nevis");
            AlleNlLandenZonderVerdrag.Add("Saint Lucia");
            AlleNlLandenZonderVerdrag.Add("Saint Vincent en de Grenadines");
            AlleNlLandenZonderVerdrag.Add("Saint-Pierre en Miquelon");
            AlleNlLandenZonderVerdrag.Add("Salomonseilanden");
            AlleNlLandenZonderVerdrag.Add("Samoa");
            AlleNlLandenZonderVerdrag.Add("Sao Tomé en Principe");
            AlleNlLandenZonderVerdrag.Add("Saudi-Arabië");
            AlleNlLandenZonderVerdrag.Add("Seychellen");
            AlleNlLandenZonderVerdrag.Add("Sierra Leone");
            AlleNlLandenZonderVerdrag.Add("Sint-Helena");
            AlleNlLandenZonderVerdrag.Add("Somalië");
            AlleNlLandenZonderVerdrag.Add("Sudan");
            AlleNlLandenZonderVerdrag.Add("Suriname");
            AlleNlLandenZonderVerdrag.Add("Svalbard en Jan Mayen");
            AlleNlLandenZonderVerdrag.Add("Swaziland");
            AlleNlLandenZonderVerdrag.Add("Syrië");
            AlleNlLandenZonderVerdrag.Add("Tanzania");
            AlleNlLandenZonderVerdrag.Add("Togo");
            AlleNlLandenZonderVerdrag.Add("Tokelau-eilanden");
            AlleNlLandenZonderVerdrag.Add("Tonga");
            AlleNlLandenZonderVerdrag.Add("Trinidad en Tobago");
            AlleNlLandenZonderVerdrag.Add("Tsjaad");
            AlleNlLandenZonderVerdrag.Add("Turks- en Caicoseilanden");
            AlleNlLandenZonderVerdrag.Add("Tuvalu");
            AlleNlLandenZonderVerdrag.Add("Uganda");
            AlleNlLandenZonderVerdrag.Add("Uruguay");
            AlleNlLandenZonderVerdrag.Add("Vanuatu");
            AlleNlLandenZonderVerdrag.Add("Wallis en Futuna");
            // Westelijke Sahara sorts under W in Dutch at index 145. The French list files the
            // same code, EH, under S as "Sahara occidental" at index 116.
            AlleNlLandenZonderVerdrag.Add("Westelijke Sahara");
            AlleNlLandenZonderVerdrag.Add("Zambia");
            AlleNlLandenZonderVerdrag.Add("Zimbabwe");
            AlleNlLandenZonderVerdrag.Add("Zimbabwe");
        }
        /// <summary>
        /// Adds the French with-treaty names in French alphabetical order, with accented capitals
        /// placed by their base letter. Égypte, Émirats arabes unis and Équateur therefore come
        /// between Danemark and Espagne. An ordinal string sort would move them after every
        /// unaccented name, because É has a higher character code than Z. Re-sorting this list
        /// needs a culture-aware French comparison to keep both its order and its pairing with the
        /// coded list.
        /// </summary>
        private void PopulateAlleFrLandenMetVerdrag()
        {
            AlleFrLandenMetVerdrag.Add(string.Empty);
            AlleFrLandenMetVerdrag.Add("Afrique du Sud");
            AlleFrLandenMetVerdrag.Add("Albanie");
            AlleFrLandenMetVerdrag.Add("Algérie");
            AlleFrLandenMetVerdrag.Add("Allemagne");
            AlleFrLandenMetVerdrag.Add("Argentine");
            AlleFrLandenMetVerdrag.Add("Arménie");
            AlleFrLandenMetVerdrag.Add("Australie");
            AlleFrLandenMetVerdrag.Add("Autriche");
            AlleFrLandenMetVerdrag.Add("Azerbaïdjan");
            AlleFrLandenMetVerdrag.Add("Bangladesh");
            AlleFrLandenMetVerdrag.Add("Biélorussie");
            AlleFrLandenMetVerdrag.Add("Bosnie-Herzégovine");
            AlleFrLandenMetVerdrag.Add("Brésil");
            AlleFrLandenMetVerdrag.Add("Bulgarie");
            AlleFrLandenMetVerdrag.Add("Canada");
            AlleFrLandenMetVerdrag.Add("Chili");
            AlleFrLandenMetVerdrag.Add("Chine");
            AlleFrLandenMetVerdrag.Add("Chypre");
            AlleFrLandenMetVerdrag.Add("Corée du Sud");
            AlleFrLandenMetVerdrag.Add("Côte d'Ivoire");
            AlleFrLandenMetVerdrag.Add("Croatie");
            AlleFrLandenMetVerdrag.Add("Danemark");
            AlleFrLandenMetVerdrag.Add("Égypte");
            AlleFrLandenMetVerdrag.Add("Émirats arabes unis");
            AlleFrLandenMetVerdrag.Add("Équateur");
            AlleFrLandenMetVerdrag.Add("Espagne");
            AlleFrLandenMetVerdrag.Add("Estonie");
            AlleFrLandenMetVerdrag.Add("États-Unis");
            AlleFrLandenMetVerdrag.Add("Finlande");
            AlleFrLandenMetVerdrag.Add("France");
            AlleFrLandenMetVerdrag.Add("Gabon");
            AlleFrLandenMetVerdrag.Add("Géorgie");
            AlleFrLandenMetVerdrag.Add("Ghana");
            AlleFrLandenMetVerdrag.Add("Grèce");
            AlleFrLandenMetVerdrag.Add("Hong Kong");
            AlleFrLandenMetVerdrag.Add("Hongrie");
            AlleFrLandenMetVerdrag.Add("Iles Géorgie du Sud et Sandwich du Sud");
            AlleFrLandenMetVerdrag.Add("Inde");
            AlleFrLandenMetVerdrag.Add("Indonésie");
            AlleFrLandenMetVerdrag.Add("Irlande");
            AlleFrLandenMetVerdrag.Add("Islande");
            AlleFrLandenMetVerdrag.Add("Israël");
            AlleFrLandenMetVerdrag.Add("Italie");
            AlleFrLandenMetVerdrag.Add("Japon");
            AlleFrLandenMetVerdrag.Add("Kazakhstan");
            AlleFrLandenMetVerdrag.Add("Kirghizistan");
            AlleFrLandenMetVerdrag.Add("Koweït");
            AlleFrLandenMetVerdrag.Add("Lettonie");
            AlleFrLandenMetVerdrag.Add("Lituanie");
            AlleFrLandenMetVerdrag.Add("Luxembourg");
            AlleFrLandenMetVerdrag.Add("Macédoine");
            AlleFrLandenMetVerdrag.Add("Malaisie");
            AlleFrLandenMetVerdrag.Add("Malte");
            AlleFrLandenMetVerdrag.Add("Man (Ile)");
            AlleFrLandenMetVerdrag.Add("Maroc");
            AlleFrLandenMetVerdrag.Add("Maurice");
            AlleFrLandenMetVerdrag.Add("Mexique");
            AlleFrLandenMetVerdrag.Add("Moldavie");
            AlleFrLandenMetVerdrag.Add("Mongolie");
            AlleFrLandenMetVerdrag.Add("Montenegro");
            AlleFrLandenMetVerdrag.Add("Nigeria");
            AlleFrLandenMetVerdrag.Add("Norvège");
            AlleFrLandenMetVerdrag.Add("Nouvelle-Zélande");
            // The organisations entry is at index 64 in French against index 34 in Dutch, and the
            // coded French entry at index 64 ends in the same code as the Dutch one.
            AlleFrLandenMetVerdrag.Add("Organisations internationales");
            AlleFrLandenMetVerdrag.Add("Ouzbékistan");
            AlleFrLandenMetVerdrag.Add("Pakistan");
            AlleFrLandenMetVerdrag.Add("Pays-Bas");
            AlleFrLandenMetVerdrag.Add("Philippines");
            AlleFrLandenMetVerdrag.Add("Pologne");
            AlleFrLandenMetVerdrag.Add("Portugal");
            AlleFrLandenMetVerdrag.Add("République démocratique du Congo");
            AlleFrLandenMetVerdrag.Add("République tchèque");
            AlleFrLandenMetVerdrag.Add("Roumanie");
            AlleFrLandenMetVerdrag.Add("Royaume-Uni");
            AlleFrLandenMetVerdrag.Add("Russie");
            AlleFrLandenMetVerdrag.Add("Rwanda");
            AlleFrLandenMetVerdrag.Add("Saint-Marin");
            AlleFrLandenMetVerdrag.Add("Sénégal");
            AlleFrLandenMetVerdrag.Add("Serbie-Montenegro");
            AlleFrLandenMetVerdrag.Add("Singapour");
            AlleFrLandenMetVerdrag.Add("Slovaquie");
            AlleFrLandenMetVerdrag.Add("Slovénie");
            AlleFrLandenMetVerdrag.Add("Sri Lanka");
            AlleFrLandenMetVerdrag.Add("Suède");
            AlleFrLandenMetVerdrag.Add("Suisse");
            AlleFrLandenMetVerdrag.Add("Tadjikistan");
            AlleFrLandenMetVerdrag.Add("Taïwan");
            AlleFrLandenMetVerdrag.Add("Thaïlande");
            AlleFrLandenMetVerdrag.Add("Tunisie");
            AlleFrLandenMetVerdrag.Add("Turkménistan");
            AlleFrLandenMetVerdrag.Add("Turquie");
            AlleFrLandenMetVerdrag.Add("Ukraine");
            AlleFrLandenMetVerdrag.Add("Venezuela");
            AlleFrLandenMetVerdrag.Add("Viêt Nam");
            // Yougoslavie closes the list at index 95, so this list also has 96 entries. In Dutch
            // order the same country is Joegoslavië at index 39.
            AlleFrLandenMetVerdrag.Add("Yougoslavie");
        }
        /// <summary>
        /// French names of the countries without a treaty. This list has the same 149-entry count
        /// as the Dutch list, but in French order, so indexes differ between the two languages. It
        /// pairs index by index with PopulateAlleFrLandenZonderVerdragIso.
        /// </summary>
        private void PopulateAlleFrLandenZonderVerdrag()
        {
            AlleFrLandenZonderVerdrag.Add(string.Empty);
            AlleFrLandenZonderVerdrag.Add("Afghanistan");
            // Andorre is at index 2, whereas Dutch Andorra is at index 5. The Dutch list opens
            // with three names starting with Amerikaans, which French files under other letters,
            // as Iles Vierges américaines, Iles mineures éloignées des États-Unis and Samoa
            // américaines.
            AlleFrLandenZonderVerdrag.Add("Andorre");
            AlleFrLandenZonderVerdrag.Add("Angola");
            AlleFrLandenZonderVerdrag.Add("Anguilla");
            AlleFrLandenZonderVerdrag.Add("Antarctique");
            AlleFrLandenZonderVerdrag.Add("Antigua-et-Barbuda");
            AlleFrLandenZonderVerdrag.Add("Antilles néerlandaises");
            AlleFrLandenZonderVerdrag.Add("Arabie saoudite");
            AlleFrLandenZonderVerdrag.Add("Aruba");
            AlleFrLandenZonderVerdrag.Add("Bahamas");
            AlleFrLandenZonderVerdrag.Add("Bahreïn");
            AlleFrLandenZonderVerdrag.Add("Barbade");
            AlleFrLandenZonderVerdrag.Add("Belau");
            AlleFrLandenZonderVerdrag.Add("Belize");
            AlleFrLandenZonderVerdrag.Add("Bénin");
            AlleFrLandenZonderVerdrag.Add("Bermudes");
            AlleFrLandenZonderVerdrag.Add("Bhoutan");
            AlleFrLandenZonderVerdrag.Add("Bolivie");
            AlleFrLandenZonderVerdrag.Add("Botswana");
            AlleFrLandenZonderVerdrag.Add("Brunei");
            AlleFrLandenZonderVerdrag.Add("Burkina Faso");
            AlleFrLandenZonderVerdrag.Add("Burundi");
            AlleFrLandenZonderVerdrag.Add("Cambodge");
            AlleFrLandenZonderVerdrag.Add("Cameroun");
            AlleFrLandenZonderVerdrag.Add("Cap-Vert");
            AlleFrLandenZonderVerdrag.Add("Colombie");
            AlleFrLandenZonderVerdrag.Add("Comores");
            AlleFrLandenZonderVerdrag.Add("Congo");
            AlleFrLandenZonderVerdrag.Add("Corée du Nord");
            AlleFrLandenZonderVerdrag.Add("Costa Rica");
            AlleFrLandenZonderVerdrag.Add("Cuba");
            AlleFrLandenZonderVerdrag.Add("Djibouti");
            AlleFrLandenZonderVerdrag.Add("Dominique");
            AlleFrLandenZonderVerdrag.Add("El Salvador");
            AlleFrLandenZonderVerdrag.Add("Érythrée");
            AlleFrLandenZonderVerdrag.Add("Éthiopie");
            AlleFrLandenZonderVerdrag.Add("Gambie");
            AlleFrLandenZonderVerdrag.Add("Gibraltar");
            AlleFrLandenZonderVerdrag.Add("Grenade");
            AlleFrLandenZonderVerdrag.Add("Groenland");
            AlleFrLandenZonderVerdrag.Add("Guadeloupe");
            AlleFrLandenZonderVerdrag.Add("Guam");
            AlleFrLandenZonderVerdrag.Add("Guatemala");
            AlleFrLandenZonderVerdrag.Add("Guernsey");
            AlleFrLandenZonderVerdrag.Add("Guernsey");
            AlleFrLandenZonderVerdrag.Add("Guinée");
            AlleFrLandenZonderVerdrag.Add("Guinée équatoriale");
            AlleFrLandenZonderVerdrag.Add("Guinée-Bissao");
            AlleFrLandenZonderVerdrag.Add("Guyana");
            AlleFrLandenZonderVerdrag.Add("Guyane française");
            AlleFrLandenZonderVerdrag.Add("Haïti");
            AlleFrLandenZonderVerdrag.Add("Honduras");
            // Island names beginning with Ile or Iles are grouped under I, from Ile Bouvet at
            // index 53 to Iles Vierges britanniques at index 70. Dutch spreads the same
            // territories over the alphabet by their own names, such as Bouveteiland at index 20.
            AlleFrLandenZonderVerdrag.Add("Ile Bouvet");
            AlleFrLandenZonderVerdrag.Add("Ile Christmas");
            AlleFrLandenZonderVerdrag.Add("Ile Norfolk");
            AlleFrLandenZonderVerdrag.Add("Iles Cayman");
            AlleFrLandenZonderVerdrag.Add("Iles Cook");
            AlleFrLandenZonderVerdrag.Add("Iles des Cocos (Keeling)");
            AlleFrLandenZonderVerdrag.Add("Iles Falkland");
            AlleFrLandenZonderVerdrag.Add("Iles Féroé");
            AlleFrLandenZonderVerdrag.Add("Iles Fidji");
            AlleFrLandenZonderVerdrag.Add("Iles Heard et McDonald");
            AlleFrLandenZonderVerdrag.Add("Iles Marshall");
            AlleFrLandenZonderVerdrag.Add("Iles mineures éloignées des États-Unis");
            AlleFrLandenZonderVerdrag.Add("Iles Pitcairn");
            AlleFrLandenZonderVerdrag.Add("Iles Salomon");
            AlleFrLandenZonderVerdrag.Add("Iles Svalbard et Jan Mayen");
            AlleFrLandenZonderVerdrag.Add("Iles Turks-et-Caicos");
            AlleFrLandenZonderVerdrag.Add("Iles Vierges américaines");
            AlleFrLandenZonderVerdrag.Add("Iles Vierges britanniques");
            AlleFrLandenZonderVerdrag.Add("Iran");
            AlleFrLandenZonderVerdrag.Add("Iraq");
            AlleFrLandenZonderVerdrag.Add("Jamaïque");
            AlleFrLandenZonderVerdrag.Add("Jordanie");
            AlleFrLandenZonderVerdrag.Add("Kenya");
            AlleFrLandenZonderVerdrag.Add("Kiribati");
            AlleFrLandenZonderVerdrag.Add("Laos");
            AlleFrLandenZonderVerdrag.Add("Lesotho");
            AlleFrLandenZonderVerdrag.Add("Liban");
            AlleFrLandenZonderVerdrag.Add("Liberia");
            AlleFrLandenZonderVerdrag.Add("Libye");
            AlleFrLandenZonderVerdrag.Add("Liechtenstein");
            AlleFrLandenZonderVerdrag.Add("Macao");
            AlleFrLandenZonderVerdrag.Add("Madagascar");
            AlleFrLandenZonderVerdrag.Add("Malawi");
            AlleFrLandenZonderVerdrag.Add("Maldives");
            AlleFrLandenZonderVerdrag.Add("Mali");
            AlleFrLandenZonderVerdrag.Add("Mariannes du Nord");
            AlleFrLandenZonderVerdrag.Add("Martinique");
            AlleFrLandenZonderVerdrag.Add("Mauritanie");
            AlleFrLandenZonderVerdrag.Add("Mayotte");
            AlleFrLandenZonderVerdrag.Add("Micronésie");
            AlleFrLandenZonderVerdrag.Add("Monaco");
            AlleFrLandenZonderVerdrag.Add("Montserrat");
            AlleFrLandenZonderVerdrag.Add("Mozambique");
            AlleFrLandenZonderVerdrag.Add("Myanmar");
            AlleFrLandenZonderVerdrag.Add("Namibie");
            AlleFrLandenZonderVerdrag.Add("Nauru");
            AlleFrLandenZonderVerdrag.Add("Népal");
            AlleFrLandenZonderVerdrag.Add("Nicaragua");
            AlleFrLandenZonderVerdrag.Add("Niger");
            AlleFrLandenZonderVerdrag.Add("Nioué");
            AlleFrLandenZonderVerdrag.Add("Nouvelle-Calédonie");
            AlleFrLandenZonderVerdrag.Add("Oman");
            // Ouganda comes right after Oman here, at index 105, while Dutch Uganda sits near the
            // end at index 141.
            AlleFrLandenZonderVerdrag.Add("Ouganda");
            AlleFrLandenZonderVerdrag.Add("Panama");
            AlleFrLandenZonderVerdrag.Add("Papouasie-Nouvelle-Guinée");
            AlleFrLandenZonderVerdrag.Add("Paraguay");
            AlleFrLandenZonderVerdrag.Add("Pérou");
            AlleFrLandenZonderVerdrag.Add("Polynésie française");
            AlleFrLandenZonderVerdrag.Add("Porto Rico");
            AlleFrLandenZonderVerdrag.Add("Qatar");
            AlleFrLandenZonderVerdrag.Add("République centrafricaine");
            AlleFrLandenZonderVerdrag.Add("République dominicaine");
            AlleFrLandenZonderVerdrag.Add("Réunion");
            AlleFrLandenZonderVerdrag.Add("Sahara occidental");
            AlleFrLandenZonderVerdrag.Add("Saint-Christophe-et-Niévès");
            AlleFrLandenZonderVerdrag.Add("Sainte-Hélène");
            AlleFrLandenZonderVerdrag.Add("Sainte-Lucie");
            AlleFrLandenZonderVerdrag.Add("Saint-Pierre-et-Miquelon");
            AlleFrLandenZonderVerdrag.Add("Saint-Vincent-et-les-Grenadines");
            AlleFrLandenZonderVerdrag.Add("Samoa");
            AlleFrLandenZonderVerdrag.Add("Samoa américaines");
            AlleFrLandenZonderVerdrag.Add("Sao Tomé-et-Principe");
            AlleFrLandenZonderVerdrag.Add("Seychelles");
            AlleFrLandenZonderVerdrag.Add("Sierra Leone");
            AlleFrLandenZonderVerdrag.Add("Somalie");
            AlleFrLandenZonderVerdrag.Add("Soudan");
            AlleFrLandenZonderVerdrag.Add("Suriname");
            AlleFrLandenZonderVerdrag.Add("Swaziland");
            AlleFrLandenZonderVerdrag.Add("Syrie");
            AlleFrLandenZonderVerdrag.Add("Tanzanie");
            AlleFrLandenZonderVerdrag.Add("Tchad");
            AlleFrLandenZonderVerdrag.Add("Terres australes françaises");
            AlleFrLandenZonderVerdrag.Add("Territoire britannique de l'Océan Indien");
            AlleFrLandenZonderVerdrag.Add("Timor Oriental");
            AlleFrLandenZonderVerdrag.Add("Togo");
            AlleFrLandenZonderVerdrag.Add("Tokélaou");
            AlleFrLandenZonderVerdrag.Add("Tonga");
            AlleFrLandenZonderVerdrag.Add("Trinité-et-Tobago");
            AlleFrLandenZonderVerdrag.Add("Tuvalu");
            AlleFrLandenZonderVerdrag.Add("Uruguay");
            AlleFrLandenZonderVerdrag.Add("Vanuatu");
            AlleFrLandenZonderVerdrag.Add("Wallis-et-Futuna");
            // Yémen is at index 145 in French; Dutch files the same country as Jemen at index 68.
            // A stored index from one language therefore lands on a different country in the
            // other.
            AlleFrLandenZonderVerdrag.Add("Yémen");
            AlleFrLandenZonderVerdrag.Add("Zambie");
            AlleFrLandenZonderVerdrag.Add("Zimbabwe");
            AlleFrLandenZonderVerdrag.Add("Zimbabwe");
        }
        /// <summary>
        /// Fills the Dutch with-treaty coded list. Each entry is the bare name from the same index
        /// in AlleNlLandenMetVerdrag, then " : ISO_ " with a space on each side of the colon and
        /// one after the underscore, then the code. Code that parses these strings depends on that
        /// exact separator, so an entry typed with other spacing would not split.
        /// </summary>
        private void PopulateAlleNlLandenMetVerdragIso()
        {
            // The blank entry matches the blank at index 0 of AlleNlLandenMetVerdrag, so the two
            // lists start on the same offset and index 1 is Albanië in both.
            AlleNlLandenMetVerdragIso.Add(string.Empty);
            AlleNlLandenMetVerdragIso.Add("Albanië : ISO_ AL");
            AlleNlLandenMetVerdragIso.Add("Algerije : ISO_ DZ");
            AlleNlLandenMetVerdragIso.Add("Argentinië : ISO_ AR");
            AlleNlLandenMetVerdragIso.Add("Armenië : ISO_ AM");
            AlleNlLandenMetVerdragIso.Add("Australië : ISO_ AU");
            AlleNlLandenMetVerdragIso.Add("Azerbeidzjan : ISO_ AZ");
            AlleNlLandenMetVerdragIso.Add("Bangladesh : ISO_ BD");
            AlleNlLandenMetVerdragIso.Add("Bosnië en Herzegovina : ISO_ BA");
            AlleNlLandenMetVerdragIso.Add("Brazilië : ISO_ BR");
            AlleNlLandenMetVerdragIso.Add("Bulgarije : ISO_ BG");
            AlleNlLandenMetVerdragIso.Add("Canada : ISO_ CA");
            AlleNlLandenMetVerdragIso.Add("Chili : ISO_ CL");
            AlleNlLandenMetVerdragIso.Add("China : ISO_ CN");
            AlleNlLandenMetVerdragIso.Add("Cyprus : ISO_ CY");
            AlleNlLandenMetVerdragIso.Add("Democratische Republiek Congo : ISO_ CD");
            AlleNlLandenMetVerdragIso.Add("Denemarken : ISO_ DK");
            AlleNlLandenMetVerdragIso.Add("Duitsland : ISO_ DE");
            AlleNlLandenMetVerdragIso.Add("Ecuador : ISO_ EC");
            AlleNlLandenMetVerdragIso.Add("Egypte : ISO_ EG");
            AlleNlLandenMetVerdragIso.Add("Estland : ISO_ EE");
            AlleNlLandenMetVerdragIso.Add("Filipijnen : ISO_ PH");
            AlleNlLandenMetVerdragIso.Add("Finland : ISO_ FI");
            AlleNlLandenMetVerdragIso.Add("Frankrijk : ISO_ FR");
            AlleNlLandenMetVerdragIso.Add("Gabon : ISO_ GA");
            AlleNlLandenMetVerdragIso.Add("Georgië : ISO_ GE");
            AlleNlLandenMetVerdragIso.Add("Ghana : ISO_ GH");
            AlleNlLandenMetVerdragIso.Add("Griekenland : ISO_ GR");
            AlleNlLandenMetVerdragIso.Add("Hongarije : ISO_ HU");
            AlleNlLandenMetVerdragIso.Add("Hongkong : ISO_ HK");
            AlleNlLandenMetVerdragIso.Add("Ierland : ISO_ IE");
            AlleNlLandenMetVerdragIso.Add("IJsland : ISO_ IS");
            AlleNlLandenMetVerdragIso.Add("India : ISO_ IN");
            AlleNlLandenMetVerdragIso.Add("Indonesië : ISO_ ID");
            AlleNlLandenMetVerdragIso.Add("Internationale organisaties : ISO_ ZY");
            AlleNlLandenMetVerdragIso.Add("Israël : ISO_ IL");
            AlleNlLandenMetVerdragIso.Add("Italië : ISO_ IT");
            AlleNlLandenMetVerdragIso.Add("Ivoorkust : ISO_ CI");
            AlleNlLandenMetVerdragIso.Add("Japan : ISO_ JP");
            AlleNlLandenMetVerdragIso.Add("Joegoslavië : ISO_ YU");
            AlleNlLandenMetVerdragIso.Add("Kazachstan : ISO_ KZ");
            AlleNlLandenMetVerdragIso.Add("Kirgizstan : ISO_ KG");
            AlleNlLandenMetVerdragIso.Add("Koeweit : ISO_ KW");
            AlleNlLandenMetVerdragIso.Add("Kroatië : ISO_ HR");
            AlleNlLandenMetVerdragIso.Add("Letland : ISO_ LV");
            AlleNlLandenMetVerdragIso.Add("Litouwen : ISO_ LT");
            AlleNlLandenMetVerdragIso.Add("Luxemburg : ISO_ LU");
            AlleNlLandenMetVerdragIso.Add("Macedonië : ISO_ MK");
            AlleNlLandenMetVerdragIso.Add("Maleisië : ISO_ MY");
            AlleNlLandenMetVerdragIso.Add("Malta : ISO_ MT");
            AlleNlLandenMetVerdragIso.Add("Man(eiland) : ISO_ IM");
            AlleNlLandenMetVerdragIso.Add("Marokko : ISO_ MA");
            AlleNlLandenMetVerdragIso.Add("Mauritius : ISO_ MU");
            AlleNlLandenMetVerdragIso.Add("Mexico : ISO_ MX");
            AlleNlLandenMetVerdragIso.Add("Moldavië : ISO_ MD");
            AlleNlLandenMetVerdragIso.Add("Mongolië : ISO_ MN");
            AlleNlLandenMetVerdragIso.Add("Montenegro : ISO_ ME");
            // "Nederland : ISO_ NL" is at index 57, the same index as "Nederland" in the bare
            // list, which shows the pairing holds this far into the two lists.
            AlleNlLandenMetVerdragIso.Add("Nederland : ISO_ NL");
            AlleNlLandenMetVerdragIso.Add("Nieuw-Zeeland : ISO_ NZ");
            AlleNlLandenMetVerdragIso.Add("Nigeria : ISO_ NG");
            AlleNlLandenMetVerdragIso.Add("Noorwegen : ISO_ NO");
            AlleNlLandenMetVerdragIso.Add("Oekraïne : ISO_ UA");
            AlleNlLandenMetVerdragIso.Add("Oezbekistan : ISO_ UZ");
            AlleNlLandenMetVerdragIso.Add("Oostenrijk : ISO_ AT");
            AlleNlLandenMetVerdragIso.Add("Pakistan : ISO_ PK");
            AlleNlLandenMetVerdragIso.Add("Polen : ISO_ PL");
            AlleNlLandenMetVerdragIso.Add("Portugal : ISO_ PT");
            AlleNlLandenMetVerdragIso.Add("Roemenië : ISO_ RO");
            AlleNlLandenMetVerdragIso.Add("Rusland : ISO_ RU");
            AlleNlLandenMetVerdragIso.Add("Rwanda : ISO_ RW");
            AlleNlLandenMetVerdragIso.Add("San Marino : ISO_ SM");
            AlleNlLandenMetVerdragIso.Add("Senegal : ISO_ SN");
            AlleNlLandenMetVerdragIso.Add("Servië-Montenegro : ISO_ CS");
            AlleNlLandenMetVerdragIso.Add("Singapore : ISO_ SG");
            AlleNlLandenMetVerdragIso.Add("Slovenië : ISO_ SI");
            AlleNlLandenMetVerdragIso.Add("Slowakije : ISO_ SK");
            AlleNlLandenMetVerdragIso.Add("Spanje : ISO_ ES");
            AlleNlLandenMetVerdragIso.Add("Sri Lanka : ISO_ LK");
            AlleNlLandenMetVerdragIso.Add("Tadzjikistan : ISO_ TJ");
            AlleNlLandenMetVerdragIso.Add("Taiwan : ISO_ TW");
            AlleNlLandenMetVerdragIso.Add("Thailand : ISO_ TH");
            AlleNlLandenMetVerdragIso.Add("Tsjechië : ISO_ CZ");
            AlleNlLandenMetVerdragIso.Add("Tunesië : ISO_ TN");
            AlleNlLandenMetVerdragIso.Add("Turkije : ISO_ TR");
            AlleNlLandenMetVerdragIso.Add("Turkmenistan : ISO_ TM");
            AlleNlLandenMetVerdragIso.Add("Venezuela : ISO_ VE");
            AlleNlLandenMetVerdragIso.Add("Verenigd Koninkrijk : ISO_ GB");
            AlleNlLandenMetVerdragIso.Add("Verenigde Arabische Emiraten : ISO_ AE");
            AlleNlLandenMetVerdragIso.Add("Verenigde Staten : ISO_ US");
            AlleNlLandenMetVerdragIso.Add("Vietnam : ISO_ VN");
            AlleNlLandenMetVerdragIso.Add("Wit-Rusland : ISO_ BY");
            AlleNlLandenMetVerdragIso.Add("Zuid-Afrika : ISO_ ZA");
            AlleNlLandenMetVerdragIso.Add("Zuid-Georgië en Zuidelijke Sandwicheilanden : ISO_ GS");
            AlleNlLandenMetVerdragIso.Add("Zuid-Korea : ISO_ KR");
            AlleNlLandenMetVerdragIso.Add("Zweden : ISO_ SE");
            // Index 95, the last entry, matches "Zwitserland" at index 95 of the bare list, so
            // both lists hold 96 entries.
            AlleNlLandenMetVerdragIso.Add("Zwitserland : ISO_ CH");
        }
        /// <summary>
        /// Uses the same " : ISO_ " separator as the with-treaty coded lists, so one parsing
        /// routine can handle all four coded lists. The code part is read from the literal text;
        /// nothing here checks it.
        /// </summary>
        private void PopulateAlleNlLandenZonderVerdragIso()
        {
            AlleNlLandenZonderVerdragIso.Add(string.Empty);
            AlleNlLandenZonderVerdragIso.Add("Afghanistan : ISO_ AF");
            AlleNlLandenZonderVerdragIso.Add("Amerikaanse Maagdeneilanden : ISO_ VI");
            AlleNlLandenZonderVerdragIso.Add("Amerikaanse ondergeschikte afgelegen eilanden : ISO_ UM");
            AlleNlLandenZonderVerdragIso.Add("Amerikaans-Samoa : ISO_ AS");
            AlleNlLandenZonderVerdragIso.Add("Andorra : ISO_ AD");
            AlleNlLandenZonderVerdragIso.Add("Angola : ISO_ AO");
            AlleNlLandenZonderVerdragIso.Add("Anguilla : ISO_ AI");
            AlleNlLandenZonderVerdragIso.Add("Antarctica : ISO_ AQ");
            AlleNlLandenZonderVerdragIso.Add("Antigua en Barbuda : ISO_ AG");
            AlleNlLandenZonderVerdragIso.Add("Aruba : ISO_ AW");
            AlleNlLandenZonderVerdragIso.Add("Bahama's : ISO_ BS");
            AlleNlLandenZonderVerdragIso.Add("Bahrein : ISO_ BH");
            AlleNlLandenZonderVerdragIso.Add("Barbados : ISO_ BB");
            AlleNlLandenZonderVerdragIso.Add("Belize : ISO_ BZ");
            AlleNlLandenZonderVerdragIso.Add("Benin : ISO_ BJ");
            AlleNlLandenZonderVerdragIso.Add("Bermuda : ISO_ BM");
            AlleNlLandenZonderVerdragIso.Add("Bhutan : ISO_ BT");
            AlleNlLandenZonderVerdragIso.Add("Bolivia : ISO_ BO");
            AlleNlLandenZonderVerdragIso.Add("Botswana : ISO_ BW");
            AlleNlLandenZonderVerdragIso.Add("Bouveteiland : ISO_ BV");
            AlleNlLandenZonderVerdragIso.Add("Brits Territorium in de Indische Oceaan : ISO_ IO");
            AlleNlLandenZonderVerdragIso.Add("Britse Maagdeneilanden : ISO_ VG");
            AlleNlLandenZonderVerdragIso.Add("Brunei : ISO_ BN");
            AlleNlLandenZonderVerdragIso.Add("Burkina Faso : ISO_ BF");
            AlleNlLandenZonderVerdragIso.Add("Burundi : ISO_ BI");
            AlleNlLandenZonderVerdragIso.Add("Cambodja : ISO_ KH");
            AlleNlLandenZonderVerdragIso.Add("Caymaneilanden : ISO_ KY");
            AlleNlLandenZonderVerdragIso.Add("Centraal-Afrikaanse Republiek : ISO_ CF");
            AlleNlLandenZonderVerdragIso.Add("Christmaseiland : ISO_ CX");
            AlleNlLandenZonderVerdragIso.Add("Cocoseilanden : ISO_ CC");
            AlleNlLandenZonderVerdragIso.Add("Colombia : ISO_ CO");
            AlleNlLandenZonderVerdragIso.Add("Comoren : ISO_ KM");
            AlleNlLandenZonderVerdragIso.Add("Congo : ISO_ CG");
            AlleNlLandenZonderVerdragIso.Add("Cookeilanden : ISO_ CK");
            AlleNlLandenZonderVerdragIso.Add("Costa Rica : ISO_ CR");
            AlleNlLandenZonderVerdragIso.Add("Cuba : ISO_ CU");
            AlleNlLandenZonderVerdragIso.Add("Djibouti : ISO_ DJ");
            AlleNlLandenZonderVerdragIso.Add("Dominica : ISO_ DM");
            AlleNlLandenZonderVerdragIso.Add("Dominicaanse Republiek : ISO_ DO");
            AlleNlLandenZonderVerdragIso.Add("El Salvador : ISO_ SV");
            AlleNlLandenZonderVerdragIso.Add("Equatoriaal-Guinea : ISO_ GQ");
            AlleNlLandenZonderVerdragIso.Add("Eritrea : ISO_ ER");
            AlleNlLandenZonderVerdragIso.Add("Ethiopië : ISO_ ET");
            AlleNlLandenZonderVerdragIso.Add("Faeröer : ISO_ FO");
            AlleNlLandenZonderVerdragIso.Add("Falklandeilanden : ISO_ FK");
            AlleNlLandenZonderVerdragIso.Add("Fiji : ISO_ FJ");
            AlleNlLandenZonderVerdragIso.Add("Franse Gebieden in de zuidelijke Indische Oce : ISO_ TF");
            AlleNlLandenZonderVerdragIso.Add("Frans-Guyana : ISO_ GF");
            AlleNlLandenZonderVerdragIso.Add("Frans-Polynesië : ISO_ PF");
            AlleNlLandenZonderVerdragIso.Add("Gambia : ISO_ GM");
            AlleNlLandenZonderVerdragIso.Add("Gibraltar : ISO_ GI");
            AlleNlLandenZonderVerdragIso.Add("Grenada : ISO_ GD");
            AlleNlLandenZonderVerdragIso.Add("Groenland : ISO_ GL");
            AlleNlLandenZonderVerdragIso.Add("Guadeloupe : ISO_ GP");
            AlleNlLandenZonderVerdragIso.Add("Guam : ISO_ GU");
            AlleNlLandenZonderVerdragIso.Add("Guatemala : ISO_ GT");
            AlleNlLandenZonderVerdragIso.Add("Guernsey : ISO_ GG");
            AlleNlLandenZonderVerdragIso.Add("Guernsey : ISO_ GG");
            AlleNlLandenZonderVerdragIso.Add("Guinee : ISO_ GN");
            AlleNlLandenZonderVerdragIso.Add("Guinee-Bissau : ISO_ GW");
            AlleNlLandenZonderVerdragIso.Add("Guyana : ISO_ GY");
            AlleNlLandenZonderVerdragIso.Add("Haïti : ISO_ HT");
            AlleNlLandenZonderVerdragIso.Add("Heard- en McDonaldeilanden : ISO_ HM");
            AlleNlLandenZonderVerdragIso.Add("Honduras : ISO_ HN");
            AlleNlLandenZonderVerdragIso.Add("Irak : ISO_ IQ");
            AlleNlLandenZonderVerdragIso.Add("Iran : ISO_ IR");
            AlleNlLandenZonderVerdragIso.Add("Jamaica : ISO_ JM");
            AlleNlLandenZonderVerdragIso.Add("Jemen : ISO_ YE");
            AlleNlLandenZonderVerdragIso.Add("Jordanië : ISO_ JO");
            AlleNlLandenZonderVerdragIso.Add("Kaapverdië : ISO_ CV");
            AlleNlLandenZonderVerdragIso.Add("Kameroen : ISO_ CM");
            AlleNlLandenZonderVerdragIso.Add("Kenia : ISO_ KE");
            AlleNlLandenZonderVerdragIso.Add("Kiribati : ISO_ KI");
            AlleNlLandenZonderVerdragIso.Add("Laos : ISO_ LA");
            AlleNlLandenZonderVerdragIso.Add("Lesotho : ISO_ LS");
            AlleNlLandenZonderVerdragIso.Add("Libanon : ISO_ LB");
            AlleNlLandenZonderVerdragIso.Add("Liberia : ISO_ LR");
            AlleNlLandenZonderVerdragIso.Add("Libië : ISO_ LY");
            AlleNlLandenZonderVerdragIso.Add("Liechtenstein : ISO_ LI");
            AlleNlLandenZonderVerdragIso.Add("Macau : ISO_ MO");
            AlleNlLandenZonderVerdragIso.Add("Madagaskar : ISO_ MG");
            AlleNlLandenZonderVerdragIso.Add("Malawi : ISO_ MW");
            AlleNlLandenZonderVerdragIso.Add("Maldiven : ISO_ MV");
            AlleNlLandenZonderVerdragIso.Add("Mali : ISO_ ML");
            AlleNlLandenZonderVerdragIso.Add("Marshalleilanden : ISO_ MH");
            AlleNlLandenZonderVerdragIso.Add("Martinique : ISO_ MQ");
            AlleNlLandenZonderVerdragIso.Add("Mauritanië : ISO_ MR");
            AlleNlLandenZonderVerdragIso.Add("Mayotte : ISO_ YT");
            AlleNlLandenZonderVerdragIso.Add("Micronesia : ISO_ FM");
            AlleNlLandenZonderVerdragIso.Add("Monaco : ISO_ MC");
            AlleNlLandenZonderVerdragIso.Add("Montserrat : ISO_ MS");
            AlleNlLandenZonderVerdragIso.Add("Mozambique : ISO_ MZ");
            AlleNlLandenZonderVerdragIso.Add("Myanmar : ISO_ MM");
            AlleNlLandenZonderVerdragIso.Add("Namibië : ISO_ NA");
            AlleNlLandenZonderVerdragIso.Add("Nauru : ISO_ NR");
            AlleNlLandenZonderVerdragIso.Add("Nederlandse Antillen : ISO_ AN");
            AlleNlLandenZonderVerdragIso.Add("Nepal : ISO_ NP");
            AlleNlLandenZonderVerdragIso.Add("Nicaragua : ISO_ NI");
            AlleNlLandenZonderVerdragIso.Add("Nieuw-Caledonië : ISO_ NC");
            AlleNlLandenZonderVerdragIso.Add("Niger : ISO_ NE");
            AlleNlLandenZonderVerdragIso.Add("Niue : ISO_ NU");
            AlleNlLandenZonderVerdragIso.Add("Noordelijke Marianen : ISO_ MP");
            AlleNlLandenZonderVerdragIso.Add("Noord-Korea : ISO_ KP");
            AlleNlLandenZonderVerdragIso.Add("Norfolkeiland : ISO_ NF");
            AlleNlLandenZonderVerdragIso.Add("Oman : ISO_ OM");
            AlleNlLandenZonderVerdragIso.Add("Oost-Timor : ISO_ TP");
            AlleNlLandenZonderVerdragIso.Add("Palau : ISO_ PW");
            AlleNlLandenZonderVerdragIso.Add("Panama : ISO_ PA");
            AlleNlLandenZonderVerdragIso.Add("Papoea-Nieuw-Guinea : ISO_ PG");
            AlleNlLandenZonderVerdragIso.Add("Paraguay : ISO_ PY");
            AlleNlLandenZonderVerdragIso.Add("Peru : ISO_ PE");
            AlleNlLandenZonderVerdragIso.Add("Pitcairneilanden : ISO_ PN");
            AlleNlLandenZonderVerdragIso.Add("Puerto Rico : ISO_ PR");
            AlleNlLandenZonderVerdragIso.Add("Qatar : ISO_ QA");
            AlleNlLandenZonderVerdragIso.Add("Réunion : ISO_ RE");
            AlleNlLandenZonderVerdragIso.Add("Saint Kitts en Nevis : ISO_ KN");
            AlleNlLandenZonderVerdragIso.Add("Saint Lucia : ISO_ LC");
            AlleNlLandenZonderVerdragIso.Add("Saint Vincent en de Grenadines : ISO_ VC");
            AlleNlLandenZonderVerdragIso.Add("Saint-Pierre en Miquelon : ISO_ PM");
            AlleNlLandenZonderVerdragIso.Add("Salomonseilanden : ISO_ SB");
            AlleNlLandenZonderVerdragIso.Add("Samoa : ISO_ WS");
            AlleNlLandenZonderVerdragIso.Add("Sao Tomé en Principe : ISO_ ST");
            AlleNlLandenZonderVerdragIso.Add("Saudi-Arabië : ISO_ SA");
            AlleNlLandenZonderVerdragIso.Add("Seychellen : ISO_ SC");
            AlleNlLandenZonderVerdragIso.Add("Sierra Leone : ISO_ SL");
            AlleNlLandenZonderVerdragIso.Add("Sint-Helena : ISO_ SH");
            AlleNlLandenZonderVerdragIso.Add("Somalië : ISO_ SO");
            AlleNlLandenZonderVerdragIso.Add("Sudan : ISO_ SD");
            AlleNlLandenZonderVerdragIso.Add("Suriname : ISO_ SR");
            AlleNlLandenZonderVerdragIso.Add("Svalbard en Jan Mayen : ISO_ SJ");
            AlleNlLandenZonderVerdragIso.Add("Swaziland : ISO_ SZ");
            AlleNlLandenZonderVerdragIso.Add("Syrië : ISO_ SY");
            AlleNlLandenZonderVerdragIso.Add("Tanzania : ISO_ TZ");
            AlleNlLandenZonderVerdragIso.Add("Togo : ISO_ TG");
            AlleNlLandenZonderVerdragIso.Add("Tokelau-eilanden : ISO_ TK");
            AlleNlLandenZonderVerdragIso.Add("Tonga : ISO_ TO");
            AlleNlLandenZonderVerdragIso.Add("Trinidad en Tobago : ISO_ TT");
            AlleNlLandenZonderVerdragIso.Add("Tsjaad : ISO_ TD");
            AlleNlLandenZonderVerdragIso.Add("Turks- en Caicoseilanden : ISO_ TC");
            AlleNlLandenZonderVerdragIso.Add("Tuvalu : ISO_ TV");
            AlleNlLandenZonderVerdragIso.Add("Uganda : ISO_ UG");
            AlleNlLandenZonderVerdragIso.Add("Uruguay : ISO_ UY");
            AlleNlLandenZonderVerdragIso.Add("Vanuatu : ISO_ VU");
            AlleNlLandenZonderVerdragIso.Add("Wallis en Futuna : ISO_ WF");
            AlleNlLandenZonderVerdragIso.Add("Westelijke Sahara : ISO_ EH");
            AlleNlLandenZonderVerdragIso.Add("Zambia : ISO_ ZM");
            AlleNlLandenZonderVerdragIso.Add("Zimbabwe : ISO_ ZW");
            AlleNlLandenZonderVerdragIso.Add("Zimbabwe : ISO_ ZW");
        }
        /// <summary>
        /// Fills the French with-treaty coded list in the same order as AlleFrLandenMetVerdrag and
        /// with the same name text before the separator. A change to a French name in one list has
        /// to be made in the other too. Otherwise a caller that matches coded entries back to bare
        /// names by their text would miss it.
        /// </summary>
        private void PopulateAlleFrLandenMetVerdragIso()
        {
            AlleFrLandenMetVerdragIso.Add(string.Empty);
            AlleFrLandenMetVerdragIso.Add("Afrique du Sud : ISO_ ZA");
            AlleFrLandenMetVerdragIso.Add("Albanie : ISO_ AL");
            AlleFrLandenMetVerdragIso.Add("Algérie : ISO_ DZ");
            AlleFrLandenMetVerdragIso.Add("Allemagne : ISO_ DE");
            AlleFrLandenMetVerdragIso.Add("Argentine : ISO_ AR");
            AlleFrLandenMetVerdragIso.Add("Arménie : ISO_ AM");
            AlleFrLandenMetVerdragIso.Add("Australie : ISO_ AU");
            AlleFrLandenMetVerdragIso.Add("Autriche : ISO_ AT");
            AlleFrLandenMetVerdragIso.Add("Azerbaïdjan : ISO_ AZ");
            AlleFrLandenMetVerdragIso.Add("Bangladesh : ISO_ BD");
            AlleFrLandenMetVerdragIso.Add("Biélorussie : ISO_ BY");
            AlleFrLandenMetVerdragIso.Add("Bosnie-Herzégovine : ISO_ BA");
            AlleFrLandenMetVerdragIso.Add("Brésil : ISO_ BR");
            AlleFrLandenMetVerdragIso.Add("Bulgarie : ISO_ BG");
            AlleFrLandenMetVerdragIso.Add("Canada : ISO_ CA");
            AlleFrLandenMetVerdragIso.Add("Chili : ISO_ CL");
            AlleFrLandenMetVerdragIso.Add("Chine : ISO_ CN");
            AlleFrLandenMetVerdragIso.Add("Chypre : ISO_ CY");
            AlleFrLandenMetVerdragIso.Add("Corée du Sud : ISO_ KR");
            AlleFrLandenMetVerdragIso.Add("Côte d'Ivoire : ISO_ CI");
            AlleFrLandenMetVerdragIso.Add("Croatie : ISO_ HR");
            AlleFrLandenMetVerdragIso.Add("Danemark : ISO_ DK");
            AlleFrLandenMetVerdragIso.Add("Égypte : ISO_ EG");
            AlleFrLandenMetVerdragIso.Add("Émirats arabes unis : ISO_ AE");
            AlleFrLandenMetVerdragIso.Add("Équateur : ISO_ EC");
            AlleFrLandenMetVerdragIso.Add("Espagne : ISO_ ES");
            AlleFrLandenMetVerdragIso.Add("Estonie : ISO_ EE");
            AlleFrLandenMetVerdragIso.Add("États-Unis : ISO_ US");
            AlleFrLandenMetVerdragIso.Add("Finlande : ISO_ FI");
            AlleFrLandenMetVerdragIso.Add("France : ISO_ FR");
            AlleFrLandenMetVerdragIso.Add("Gabon : ISO_ GA");
            AlleFrLandenMetVerdragIso.Add("Géorgie : ISO_ GE");
            AlleFrLandenMetVerdragIso.Add("Ghana : ISO_ GH");
            AlleFrLandenMetVerdragIso.Add("Grèce : ISO_ GR");
            AlleFrLandenMetVerdragIso.Add("Hong Kong : ISO_ HK");
            AlleFrLandenMetVerdragIso.Add("Hongrie : ISO_ HU");
            AlleFrLandenMetVerdragIso.Add("Iles Géorgie du Sud et Sandwich du Sud : ISO_ GS");
            AlleFrLandenMetVerdragIso.Add("Inde : ISO_ IN");
            AlleFrLandenMetVerdragIso.Add("Indonésie : ISO_ ID");
            AlleFrLandenMetVerdragIso.Add("Irlande : ISO_ IE");
            AlleFrLandenMetVerdragIso.Add("Islande : ISO_ IS");
            AlleFrLandenMetVerdragIso.Add("Israël : ISO_ IL");
            AlleFrLandenMetVerdragIso.Add("Italie : ISO_ IT");
            AlleFrLandenMetVerdragIso.Add("Japon : ISO_ JP");
            AlleFrLandenMetVerdragIso.Add("Kazakhstan : ISO_ KZ");
            AlleFrLandenMetVerdragIso.Add("Kirghizistan : ISO_ KG");
            AlleFrLandenMetVerdragIso.Add("Koweït : ISO_ KW");
            AlleFrLandenMetVerdragIso.Add("Lettonie : ISO_ LV");
            AlleFrLandenMetVerdragIso.Add("Lituanie : ISO_ LT");
            AlleFrLandenMetVerdragIso.Add("Luxembourg : ISO_ LU");
            AlleFrLandenMetVerdragIso.Add("Macédoine : ISO_ MK");
            AlleFrLandenMetVerdragIso.Add("Malaisie : ISO_ MY");
            AlleFrLandenMetVerdragIso.Add("Malte : ISO_ MT");
            AlleFrLandenMetVerdragIso.Add("Man (Ile) : ISO_ IM");
            AlleFrLandenMetVerdragIso.Add("Maroc : ISO_ MA");
            AlleFrLandenMetVerdragIso.Add("Maurice : ISO_ MU");
            AlleFrLandenMetVerdragIso.Add("Mexique : ISO_ MX");
            AlleFrLandenMetVerdragIso.Add("Moldavie : ISO_ MD");
            AlleFrLandenMetVerdragIso.Add("Mongolie : ISO_ MN");
            AlleFrLandenMetVerdragIso.Add("Montenegro : ISO_ ME");
            AlleFrLandenMetVerdragIso.Add("Nigeria : ISO_ NG");
            AlleFrLandenMetVerdragIso.Add("Norvège : ISO_ NO");
            AlleFrLandenMetVerdragIso.Add("Nouvelle-Zélande : ISO_ NZ");
            AlleFrLandenMetVerdragIso.Add("Organisations internationales : ISO_ ZY");
            AlleFrLandenMetVerdragIso.Add("Ouzbékistan : ISO_ UZ");
            AlleFrLandenMetVerdragIso.Add("Pakistan : ISO_ PK");
            // "Pays-Bas : ISO_ NL" at index 67 matches "Nederland : ISO_ NL" at index 57 of the
            // Dutch coded list. A caller switching language keeps a selection by comparing the
            // code, not the index.
            AlleFrLandenMetVerdragIso.Add("Pays-Bas : ISO_ NL");
            AlleFrLandenMetVerdragIso.Add("Philippines : ISO_ PH");
            AlleFrLandenMetVerdragIso.Add("Pologne : ISO_ PL");
            AlleFrLandenMetVerdragIso.Add("Portugal : ISO_ PT");
            AlleFrLandenMetVerdragIso.Add("République démocratique du Congo : ISO_ CD");
            AlleFrLandenMetVerdragIso.Add("République tchèque : ISO_ CZ");
            AlleFrLandenMetVerdragIso.Add("Roumanie : ISO_ RO");
            AlleFrLandenMetVerdragIso.Add("Royaume-Uni : ISO_ GB");
            AlleFrLandenMetVerdragIso.Add("Russie : ISO_ RU");
            AlleFrLandenMetVerdragIso.Add("Rwanda : ISO_ RW");
            AlleFrLandenMetVerdragIso.Add("Saint-Marin : ISO_ SM");
            AlleFrLandenMetVerdragIso.Add("Sénégal : ISO_ SN");
            AlleFrLandenMetVerdragIso.Add("Serbie-Montenegro : ISO_ CS");
            AlleFrLandenMetVerdragIso.Add("Singapour : ISO_ SG");
            AlleFrLandenMetVerdragIso.Add("Slovaquie : ISO_ SK");
            AlleFrLandenMetVerdragIso.Add("Slovénie : ISO_ SI");
            AlleFrLandenMetVerdragIso.Add("Sri Lanka : ISO_ LK");
            AlleFrLandenMetVerdragIso.Add("Suède : ISO_ SE");
            AlleFrLandenMetVerdragIso.Add("Suisse : ISO_ CH");
            AlleFrLandenMetVerdragIso.Add("Tadjikistan : ISO_ TJ");
            AlleFrLandenMetVerdragIso.Add("Taïwan : ISO_ TW");
            AlleFrLandenMetVerdragIso.Add("Thaïlande : ISO_ TH");
            AlleFrLandenMetVerdragIso.Add("Tunisie : ISO_ TN");
            AlleFrLandenMetVerdragIso.Add("Turkménistan : ISO_ TM");
            AlleFrLandenMetVerdragIso.Add("Turquie : ISO_ TR");
            AlleFrLandenMetVerdragIso.Add("Ukraine : ISO_ UA");
            AlleFrLandenMetVerdragIso.Add("Venezuela : ISO_ VE");
            AlleFrLandenMetVerdragIso.Add("Viêt Nam : ISO_ VN");
            AlleFrLandenMetVerdragIso.Add("Yougoslavie : ISO_ YU");
        }
        /// <summary>
        /// French names without a treaty, with their codes, aligned index by index with
        /// AlleFrLandenZonderVerdrag. The order differs from the Dutch Iso list: "Arabie saoudite :
        /// ISO_ SA" is at index 8 here, while "Saudi-Arabië : ISO_ SA" is at index 123 in
        /// AlleNlLandenZonderVerdragIso.
        /// </summary>
        private void PopulateAlleFrLandenZonderVerdragIso()
        {
            // As in the Dutch coded list, index 0 is blank. Code that takes the text after "ISO_ "
            // finds nothing here, so it has to treat this entry as having no code.
            AlleFrLandenZonderVerdragIso.Add(string.Empty);
            AlleFrLandenZonderVerdragIso.Add("Afghanistan : ISO_ AF");
            AlleFrLandenZonderVerdragIso.Add("Andorre : ISO_ AD");
            AlleFrLandenZonderVerdragIso.Add("Angola : ISO_ AO");
            AlleFrLandenZonderVerdragIso.Add("Anguilla : ISO_ AI");
            AlleFrLandenZonderVerdragIso.Add("Antarctique : ISO_ AQ");
            AlleFrLandenZonderVerdragIso.Add("Antigua-et-Barbuda : ISO_ AG");
            AlleFrLandenZonderVerdragIso.Add("Antilles néerlandaises : ISO_ AN");
            AlleFrLandenZonderVerdragIso.Add("Arabie saoudite : ISO_ SA");
            AlleFrLandenZonderVerdragIso.Add("Aruba : ISO_ AW");
            AlleFrLandenZonderVerdragIso.Add("Bahamas : ISO_ BS");
            AlleFrLandenZonderVerdragIso.Add("Bahreïn : ISO_ BH");
            AlleFrLandenZonderVerdragIso.Add("Barbade : ISO_ BB");
            AlleFrLandenZonderVerdragIso.Add("Belau : ISO_ PW");
            AlleFrLandenZonderVerdragIso.Add("Belize : ISO_ BZ");
            AlleFrLandenZonderVerdragIso.Add("Bénin : ISO_ BJ");
            AlleFrLandenZonderVerdragIso.Add("Bermudes : ISO_ BM");
            AlleFrLandenZonderVerdragIso.Add("Bhoutan : ISO_ BT");
            AlleFrLandenZonderVerdragIso.Add("Bolivie : ISO_ BO");
            AlleFrLandenZonderVerdragIso.Add("Botswana : ISO_ BW");
            AlleFrLandenZonderVerdragIso.Add("Brunei : ISO_ BN");
            AlleFrLandenZonderVerdragIso.Add("Burkina Faso : ISO_ BF");
            AlleFrLandenZonderVerdragIso.Add("Burundi : ISO_ BI");
            AlleFrLandenZonderVerdragIso.Add("Cambodge : ISO_ KH");
            AlleFrLandenZonderVerdragIso.Add("Cameroun : ISO_ CM");
            AlleFrLandenZonderVerdragIso.Add("Cap-Vert : ISO_ CV");
            AlleFrLandenZonderVerdragIso.Add("Colombie : ISO_ CO");
            AlleFrLandenZonderVerdragIso.Add("Comores : ISO_ KM");
            AlleFrLandenZonderVerdragIso.Add("Congo : ISO_ CG");
            AlleFrLandenZonderVerdragIso.Add("Corée du Nord : ISO_ KP");
            AlleFrLandenZonderVerdragIso.Add("Costa Rica : ISO_ CR");
            AlleFrLandenZonderVerdragIso.Add("Cuba : ISO_ CU");
            AlleFrLandenZonderVerdragIso.Add("Djibouti : ISO_ DJ");
            AlleFrLandenZonderVerdragIso.Add("Dominique : ISO_ DM");
            AlleFrLandenZonderVerdragIso.Add("El Salvador : ISO_ SV");
            AlleFrLandenZonderVerdragIso.Add("Érythrée : ISO_ ER");
            AlleFrLandenZonderVerdragIso.Add("Éthiopie : ISO_ ET");
            AlleFrLandenZonderVerdragIso.Add("Gambie : ISO_ GM");
            AlleFrLandenZonderVerdragIso.Add("Gibraltar : ISO_ GI");
            AlleFrLandenZonderVerdragIso.Add("Grenade : ISO_ GD");
            AlleFrLandenZonderVerdragIso.Add("Groenland : ISO_ GL");
            AlleFrLandenZonderVerdragIso.Add("Guadeloupe : ISO_ GP");
            AlleFrLandenZonderVerdragIso.Add("Guam : ISO_ GU");
            AlleFrLandenZonderVerdragIso.Add("Guatemala : ISO_ GT");
            AlleFrLandenZonderVerdragIso.Add("Guernsey : ISO_ GG");
            AlleFrLandenZonderVerdragIso.Add("Guernsey : ISO_ GG");
            AlleFrLandenZonderVerdragIso.Add("Guinée : ISO_ GN");
            AlleFrLandenZonderVerdragIso.Add("Guinée équatoriale : ISO_ GQ");
            AlleFrLandenZonderVerdragIso.Add("Guinée-Bissao : ISO_ GW");
            AlleFrLandenZonderVerdragIso.Add("Guyana : ISO_ GY");
            AlleFrLandenZonderVerdragIso.Add("Guyane française : ISO_ GF");
            AlleFrLandenZonderVerdragIso.Add("Haïti : ISO_ HT");
            AlleFrLandenZonderVerdragIso.Add("Honduras : ISO_ HN");
            AlleFrLandenZonderVerdragIso.Add("Ile Bouvet : ISO_ BV");
            AlleFrLandenZonderVerdragIso.Add("Ile Christmas : ISO_ CX");
            AlleFrLandenZonderVerdragIso.Add("Ile Norfolk : ISO_ NF");
            // "Iles Cayman : ISO_ KY" is at index 56 here, while the Dutch coded list has
            // "Caymaneilanden : ISO_ KY" at index 27.
            AlleFrLandenZonderVerdragIso.Add("Iles Cayman : ISO_ KY");
            AlleFrLandenZonderVerdragIso.Add("Iles Cook : ISO_ CK");
            AlleFrLandenZonderVerdragIso.Add("Iles des Cocos (Keeling) : ISO_ CC");
            AlleFrLandenZonderVerdragIso.Add("Iles Falkland : ISO_ FK");
            AlleFrLandenZonderVerdragIso.Add("Iles Féroé : ISO_ FO");
            AlleFrLandenZonderVerdragIso.Add("Iles Fidji : ISO_ FJ");
            AlleFrLandenZonderVerdragIso.Add("Iles Heard et McDonald : ISO_ HM");
            AlleFrLandenZonderVerdragIso.Add("Iles Marshall : ISO_ MH");
            // "Iles mineures éloignées des États-Unis : ISO_ UM" sits at index 64 here, but the
            // Dutch "Amerikaanse ondergeschikte afgelegen eilanden : ISO_ UM" is at index 3. The
            // name alone gives no hint of the position in the other language.
            AlleFrLandenZonderVerdragIso.Add("Iles mineures éloignées des États-Unis : ISO_ UM");
            AlleFrLandenZonderVerdragIso.Add("Iles Pitcairn : ISO_ PN");
            AlleFrLandenZonderVerdragIso.Add("Iles Salomon : ISO_ SB");
            AlleFrLandenZonderVerdragIso.Add("Iles Svalbard et Jan Mayen : ISO_ SJ");
            AlleFrLandenZonderVerdragIso.Add("Iles Turks-et-Caicos : ISO_ TC");
            AlleFrLandenZonderVerdragIso.Add("Iles Vierges américaines : ISO_ VI");
            AlleFrLandenZonderVerdragIso.Add("Iles Vierges britanniques : ISO_ VG");
            AlleFrLandenZonderVerdragIso.Add("Iran : ISO_ IR");
            AlleFrLandenZonderVerdragIso.Add("Iraq : ISO_ IQ");
            AlleFrLandenZonderVerdragIso.Add("Jamaïque : ISO_ JM");
            AlleFrLandenZonderVerdragIso.Add("Jordanie : ISO_ JO");
            AlleFrLandenZonderVerdragIso.Add("Kenya : ISO_ KE");
            AlleFrLandenZonderVerdragIso.Add("Kiribati : ISO_ KI");
            AlleFrLandenZonderVerdragIso.Add("Laos : ISO_ LA");
            AlleFrLandenZonderVerdragIso.Add("Lesotho : ISO_ LS");
            AlleFrLandenZonderVerdragIso.Add("Liban : ISO_ LB");
            AlleFrLandenZonderVerdragIso.Add("Liberia : ISO_ LR");
            AlleFrLandenZonderVerdragIso.Add("Libye : ISO_ LY");
            AlleFrLandenZonderVerdragIso.Add("Liechtenstein : ISO_ LI");
            AlleFrLandenZonderVerdragIso.Add("Macao : ISO_ MO");
            AlleFrLandenZonderVerdragIso.Add("Madagascar : ISO_ MG");
            AlleFrLandenZonderVerdragIso.Add("Malawi : ISO_ MW");
            AlleFrLandenZonderVerdragIso.Add("Maldives : ISO_ MV");
            AlleFrLandenZonderVerdragIso.Add("Mali : ISO_ ML");
            AlleFrLandenZonderVerdragIso.Add("Mariannes du Nord : ISO_ MP");
            AlleFrLandenZonderVerdragIso.Add("Martinique : ISO_ MQ");
            AlleFrLandenZonderVerdragIso.Add("Mauritanie : ISO_ MR");
            AlleFrLandenZonderVerdragIso.Add("Mayotte : ISO_ YT");
            AlleFrLandenZonderVerdragIso.Add("Micronésie : ISO_ FM");
            AlleFrLandenZonderVerdragIso.Add("Monaco : ISO_ MC");
            AlleFrLandenZonderVerdragIso.Add("Montserrat : ISO_ MS");
            AlleFrLandenZonderVerdragIso.Add("Mozambique : ISO_ MZ");
            AlleFrLandenZonderVerdragIso.Add("Myanmar : ISO_ MM");
            AlleFrLandenZonderVerdragIso.Add("Namibie : ISO_ NA");
            AlleFrLandenZonderVerdragIso.Add("Nauru : ISO_ NR");
            AlleFrLandenZonderVerdragIso.Add("Népal : ISO_ NP");
            AlleFrLandenZonderVerdragIso.Add("Nicaragua : ISO_ NI");
            AlleFrLandenZonderVerdragIso.Add("Niger : ISO_ NE");
            AlleFrLandenZonderVerdragIso.Add("Nioué : ISO_ NU");
            AlleFrLandenZonderVerdragIso.Add("Nouvelle-Calédonie : ISO_ NC");
            AlleFrLandenZonderVerdragIso.Add("Oman : ISO_ OM");
            AlleFrLandenZonderVerdragIso.Add("Ouganda : ISO_ UG");
            AlleFrLandenZonderVerdragIso.Add("Panama : ISO_ PA");
            AlleFrLandenZonderVerdragIso.Add("Papouasie-Nouvelle-Guinée : ISO_ PG");
            AlleFrLandenZonderVerdragIso.Add("Paraguay : ISO_ PY");
            AlleFrLandenZonderVerdragIso.Add("Pérou : ISO_ PE");
            AlleFrLandenZonderVerdragIso.Add("Polynésie française : ISO_ PF");
            AlleFrLandenZonderVerdragIso.Add("Porto Rico : ISO_ PR");
            AlleFrLandenZonderVerdragIso.Add("Qatar : ISO_ QA");
            AlleFrLandenZonderVerdragIso.Add("République centrafricaine : ISO_ CF");
            AlleFrLandenZonderVerdragIso.Add("République dominicaine : ISO_ DO");
            AlleFrLandenZonderVerdragIso.Add("Réunion : ISO_ RE");
            AlleFrLandenZonderVerdragIso.Add("Sahara occidental : ISO_ EH");
            AlleFrLandenZonderVerdragIso.Add("Saint-Christophe-et-Niévès : ISO_ KN");
            AlleFrLandenZonderVerdragIso.Add("Sainte-Hélène : ISO_ SH");
            AlleFrLandenZonderVerdragIso.Add("Sainte-Lucie : ISO_ LC");
            AlleFrLandenZonderVerdragIso.Add("Saint-Pierre-et-Miquelon : ISO_ PM");
            AlleFrLandenZonderVerdragIso.Add("Saint-Vincent-et-les-Grenadines : ISO_ VC");
            AlleFrLandenZonderVerdragIso.Add("Samoa : ISO_ WS");
            // "Samoa américaines : ISO_ AS" is at index 123 here, and the Dutch coded list has
            // "Amerikaans-Samoa : ISO_ AS" at index 4. Matching across languages works on the
            // trailing code.
            AlleFrLandenZonderVerdragIso.Add("Samoa américaines : ISO_ AS");
            AlleFrLandenZonderVerdragIso.Add("Sao Tomé-et-Principe : ISO_ ST");
            AlleFrLandenZonderVerdragIso.Add("Seychelles : ISO_ SC");
            AlleFrLandenZonderVerdragIso.Add("Sierra Leone : ISO_ SL");
            AlleFrLandenZonderVerdragIso.Add("Somalie : ISO_ SO");
            AlleFrLandenZonderVerdragIso.Add("Soudan : ISO_ SD");
            AlleFrLandenZonderVerdragIso.Add("Suriname : ISO_ SR");
            AlleFrLandenZonderVerdragIso.Add("Swaziland : ISO_ SZ");
            AlleFrLandenZonderVerdragIso.Add("Syrie : ISO_ SY");
            AlleFrLandenZonderVerdragIso.Add("Tanzanie : ISO_ TZ");
            AlleFrLandenZonderVerdragIso.Add("Tchad : ISO_ TD");
            AlleFrLandenZonderVerdragIso.Add("Terres australes françaises : ISO_ TF");
            AlleFrLandenZonderVerdragIso.Add("Territoire britannique de l'Océan Indien : ISO_ IO");
            AlleFrLandenZonderVerdragIso.Add("Timor Oriental : ISO_ TP");
            AlleFrLandenZonderVerdragIso.Add("Togo : ISO_ TG");
            AlleFrLandenZonderVerdragIso.Add("Tokélaou : ISO_ TK");
            AlleFrLandenZonderVerdragIso.Add("Tonga : ISO_ TO");
            AlleFrLandenZonderVerdragIso.Add("Trinité-et-Tobago : ISO_ TT");
            AlleFrLandenZonderVerdragIso.Add("Tuvalu : ISO_ TV");
            AlleFrLandenZonderVerdragIso.Add("Uruguay : ISO_ UY");
            AlleFrLandenZonderVerdragIso.Add("Vanuatu : ISO_ VU");
            AlleFrLandenZonderVerdragIso.Add("Wallis-et-Futuna : ISO_ WF");
            AlleFrLandenZonderVerdragIso.Add("Yémen : ISO_ YE");
            AlleFrLandenZonderVerdragIso.Add("Zambie : ISO_ ZM");
            AlleFrLandenZonderVerdragIso.Add("Zimbabwe : ISO_ ZW");
            // The list ends at index 148, the same last index as the Dutch coded without-treaty
            // list. Earlier indexes often hold different countries in the two lists, as index 8
            // does: "Arabie saoudite" here and a different name in Dutch.
            AlleFrLandenZonderVerdragIso.Add("Zimbabwe : ISO_ ZW");
        }
    }

    #endregion
}
