/*
 * Builds an in-memory table of 323 literal records for each instance and hands it out through a
 * property and a getter, and the class is exposed to COM. The constructor creates an empty list
 * and then calls the private fill routine, so an instance only reaches a caller once the table is
 * complete. The property and the getter both return that one list object. Neither searches,
 * filters or copies anything, so callers do their own lookups. No data is read from outside this
 * class; changing the table means editing the literal arguments and rebuilding.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.PB
{
    /// <summary>
    /// ComVisible(true) makes this public class and its public members visible to COM clients of
    /// the assembly. COM creates instances through the public parameterless constructor. That is
    /// why the constructor takes no arguments and does all the loading itself. Adding required
    /// constructor parameters would leave COM callers with no way to create an instance, and any
    /// new public member added here becomes part of what COM clients can see.
    /// </summary>
    [ComVisible(true)]
    public class ControlekantoorInfoProvider : IControlekantoorInfoProvider 
    {
        #region Public Properties
        /// <summary>
        /// Holds every record added by the fill routine, in the exact order of its Add calls. The
        /// private setter means only this class can replace the list, and it does so only in the
        /// constructor. The getter still hands out the live IList, so a caller can Add, Remove or
        /// Clear entries. Every other holder of this instance would then see that change, including
        /// later results of the getter method, because both expose the same object.
        /// </summary>
        public IList<KantoorInfoEnGemeente> AllKantoorEnGemeenteInfo { get; private set; }
        #endregion // Public Properties

        #region C'tor
        /// <summary>
        /// Runs two setup steps in a fixed order: create the list, then fill it. Each new instance
        /// repeats the whole fill. Two instances therefore hold separate lists with equal content,
        /// and changing one leaves the other untouched. If any record constructor throws during the
        /// fill, the exception leaves this constructor and no instance is produced. A partly filled
        /// table is never handed out.
        /// </summary>
        public ControlekantoorInfoProvider() 
        {
            // The list must exist before the fill call, because the routine adds through this
            // property; with the property still null, the first Add would throw
            // NullReferenceException. No initial capacity is given, so List<T> starts empty and
            // doubles its backing array as items arrive. For the 323 Add calls the capacity steps
            // through 4, 8, 16, 32, 64, 128, 256 and finally 512, and each step copies the items
            // already stored.
            this.AllKantoorEnGemeenteInfo = new List<KantoorInfoEnGemeente>();
            // Called once per instance, and only from here, so the list holds each literal record
            // exactly once. List<T>.Add does not check for existing items. A second call would
            // therefore append a full second copy, giving 646 entries with every record present
            // twice.
            PopulateAllKantoorEnGemeenteInfo();
        }
        #endregion // C'tor

        #region Public Methods
        /// <summary>
        /// Returns the same list object the property exposes. Its static type is IEnumerable, so
        /// callers see no Add or Remove unless they cast. It is not a copy or a snapshot. A caller
        /// that casts the result back to IList, or that goes through the property, can change it.
        /// Such a change invalidates any enumerator already obtained here, and List&lt;T&gt; throws
        /// InvalidOperationException on that enumerator's next MoveNext. Once construction has
        /// finished the result is not null.
        /// </summary>
        public IEnumerable<KantoorInfoEnGemeente> GetAllKantoorEnGemeenteInfo() 
        {
            // No enumeration or LINQ work happens here, so the call costs the same whatever the
            // number of entries. Iterating the result visits the 323 records in insertion order,
            // starting with the record from the first Add call of the fill routine.
            return this.AllKantoorEnGemeenteInfo;
        }
        #endregion // Public Methods

        #region Private Methods
        /// <summary>
        /// Fills the list with literal records, one Add call per statement, in the order written,
        /// and that order is the order callers see when they enumerate. Each call passes thirteen
        /// string arguments positionally to the record constructor. Values that are absent are
        /// passed as empty strings, never as null. The final two arguments of every call are
        /// numeric text written as strings, and nothing here parses or checks them.
        /// </summary>
        private void PopulateAllKantoorEnGemeenteInfo() 
        {
            // The argument slots recur in the same positions on every call below. Slot one is a
            // name in capitals. Slots two and three are extra text, empty here. Slot four is a
            // street-style line. Slot five is a four-digit code and slot six a locality name in
            // capitals. Slots seven to eleven are further text, of which only seven and ten are
            // filled in this record. The last two slots are short numeric strings. Because every
            // argument is a string, swapping two neighbouring arguments still compiles. New calls
            // are best copied from an existing one and edited slot by slot.
            this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AALST 1", "", "", "Graanmarkt 1", "9300", "AALST", "0257/526 10", "", "", "0257/958 73", "", "9","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AALST 2", "", "", "Graanmarkt 1", "9300", "AALST", "0257/526 30", "", "", "0257/958 75", "", "10","6"));
// This record's last two values are "12" and "6". The same "12" appears with "4" a few records
// below and with "1" under the first ANTWERPEN record. The final "6" is also shared by the three
// records above. A lookup keyed on either of the last two values alone therefore matches several
// records. This is also the first record whose second slot is filled.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AALST 3", "Administratief Centrum", "", "Graanmarkt 1", "9300", "AALST", "0257/526 40", "", "", "0257/958 76", "", "12","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AALST 4", "Administratief Centrum", "", "Graanmarkt 1", "9300", "AALST", "0257/526 50", "", "", "0257/958 77", "", "13","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AARSCHOT", "", "", "Amerstraat 19", "3200", "AARSCHOT", "0257/792 20", "", "", "0257/967 96", "", "14","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANDENNE", "", "", "Place du Chapitre 10", "5300", "ANDENNE", "085/84.96.90", "", "", "085/84.97.22", "", "11","12"));
// This record and the next carry identical text in slots seven and ten, and the two records after
// them likewise match each other. What tells each pair apart is the first argument, the suffix on
// the slot-four text and the second-to-last value. Grouping or deduplicating records on slots
// seven or ten would merge distinct entries.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANDERLECHT 1", "", "", "Kruidtuinlaan 50", "1000", "BRUSSEL 1", "0257/553 20", "", "", "0257/959 36", "", "12","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANDERLECHT 2", "", "", "Kruidtuinlaan 50/3817", "1000", "BRUSSEL 1", "0257/553 20", "", "", "0257/959 36", "", "13","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANDERLECHT 3", "", "", "Kruidtuinlaan 50/3818", "1000", "BRUSSEL 1", "0257/561 90", "", "", "0257/959 37", "", "14","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANDERLECHT 4", "", "", "Kruidtuinlaan 50/3819", "1000", "BRUSSEL 1", "0257/561 90", "", "", "0257/959 37", "", "15","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANDERLUES", "", "", "Rue Joseph Wauters 12", "6150", "ANDERLUES", "071/54.89.80", "", "", "071/54.89.96", "", "18","7"));
// The first argument here differs from the locality in slot six, and the slot-four, slot-five and
// slot-six text matches the HERSTAL record further down. Nothing in this class derives one slot
// from another: each is an independent literal. Code that treats the name as the locality, or the
// reverse, would pair this record with the wrong place.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANS", "", "", "Rue P.-Joseph Antoine 79", "4040", "HERSTAL", "0257/810 40", "", "", "0257/969 29", "", "34","9"));
// String literals such as this one contain non-ASCII letters (ë here, é and è elsewhere). The
// compiler takes these characters from the source file as it decodes it. If the file were saved in
// a different encoding, the stored text would change and exact comparisons against it would stop
// matching. This record also uses its own name text as the slot-six value. That is coincidence of
// data, not something the code enforces.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 1", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/936 84", "", "", "0257/970 41", "", "12","1"));
// Slots seven through eleven are all empty here, so this record carries only its name, street
// text, code, locality and the last two values. Consumers reading those slots receive empty
// strings, not null, as far as the values passed here go.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 11", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "", "", "", "", "", "24","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 12", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/546 40", "", "", "0257/970 43", "", "42","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 13", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/546 50", "", "", "0257/970 44", "", "17","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 15", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/546 60", "", "", "0257/970 45", "", "45","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 16", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/546 70", "", "", "0257/970 46", "", "46","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 17", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/546 80", "", "", "0257/970 47", "", "47","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 19", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/546 90", "", "", "0257/970 48", "", "43","1"));
// The records are not sorted by the code; the list keeps the order in which they are written.
// Numbered names appear in text order, which is why "ANTWERPEN 2" comes after "ANTWERPEN 19" and
// not after "ANTWERPEN 1". A caller that needs numeric order, or any other order, has to sort a
// copy itself. Sorting the shared list in place would reorder it for every other holder of this
// instance.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 2", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/547 00", "", "", "0257/970 49", "", "15","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 20", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/547 10", "", "", "0257/970 50", "", "44","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 21", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/547 20", "", "", "0257/970 51", "", "49","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 22", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/547 30", "", "", "0257/970 52", "", "50","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 3", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/549 30", "", "", "0257/970 72", "", "20","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 4", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/549 50", "", "", "0257/970 74", "", "25","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 5", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/549 60", "", "", "0257/970 75", "", "26","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ANTWERPEN 6", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/549 70", "", "", "0257/970 76", "", "27","1"));
// Both slot two and slot three are filled here, which is rare in this table; the BASTOGNE record
// below is another case. Elsewhere slot three is passed empty. A consumer that builds multi-line
// text from these slots should expect any combination of filled and empty values rather than a
// fixed pattern.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ARLON", "Centre administratif", "de l'Etat", "Place des Fussilés", "6700", "ARLON", "0257/401 80", "", "", "0257/956 68", "", "2","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ASSE", "", "", "Mollestraat 61", "1730", "ASSE", "0257/786 80", "", "", "0257/967 44", "", "15","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ATH", "", "", "Place des Capucins 1", "7800", "ATH", "0257/576 80", "", "", "0257/973 62", "", "6","8"));
// Slot ten is empty while slot seven is filled. Several other records below, such as the BCT
// LIEGE, LIEGE 12 and VORST 1 records, do the same. The empty value goes through exactly like the
// filled ones, so no record is skipped or rejected for missing data.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AUBANGE", "", "", "Rue Haute 29", "6791", "ATHUS", "063/38.01.40", "", "", "", "", "11","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("AYWAILLE", "", "", "Rue de la Heid 40", "4920", "AYWAILLE", "0257/793 40", "", "", "0257/968 08", "", "29","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BASTOGNE", "Centre Administratif", "2e étage", "Rue des Récollets 6", "6600", "BASTOGNE", "0257/608 10", "", "", "0257/976 83", "", "6","11"));
// Names with a prefix such as "BCT" sit among the other names starting with the same letter rather
// than in a separate block. Finding every record with that prefix requires a scan of the whole
// list.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BCT LIEGE", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.81.11", "", "", "", "", "23","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BCT VERVIERS", "", "", "Rue de Dison 134", "4800", "VERVIERS", "0257/586 70", "", "", "0257/974 65", "", "43","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BEAURAING", "", "", "Rue de Bouillon 3", "5570", "BEAURAING", "082/71.02.10", "", "", "082/71.02.19", "", "3","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BERINGEN 1", "", "", "Harmoniestraat 9", "3580", "BERINGEN", "0257/527 70", "", "", "0257/954 68", "", "7","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BERINGEN 2", "", "", "Harmoniestraat 9", "3580", "BERINGEN", "0257/527 80", "", "", "0257/954 69", "", "27","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BEVEREN", "", "", "Stationssplein 3", "9120", "BEVEREN-WAAS", "0257/794 40", "", "", "0257/951 75", "", "33","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BINCHE", "", "", "Rue de la Régence 31", "7130", "BINCHE", "0257/956 70", "", "", "0257/975 73", "", "26","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BLANKENBERGE", "", "", "Groenestraat 89", "8370", "BLANKENBERGE", "0257/819 40", "", "", "0257/969 97", "", "14","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BOOM 1", "", "", "Jozef Van Cleemputplein 7", "2850", "BOOM", "0257/602 70", "", "", "0257/976 29", "", "12","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BOOM 2", "", "", "Jozef Van Cleemputplein 7", "2850", "BOOM", "0257/602 80", "", "", "0257/976 30", "", "13","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BOUILLON", "", "", "Rue du Collège 3", "6830", "BOUILLON", "0257/604 00", "", "", "0257/976 42", "", "4","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRAINE-L'ALLEUD 1", "", "", "Rue Pierre Flamand 64", "1420", "BRAINE-L'ALLEUD", "0257/510 00", "", "", "0257/955 55", "", "20","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRAINE-L'ALLEUD 2", "", "", "Chée d'Alsemberg 95", "1420", "BRAINE-L'ALLEUD", "02/384.74.73", "", "", "02/385.21.70", "", "16","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRAINE-LE-COMTE", "", "", "Chaussée du Roeulx 10", "7060", "SOIGNIES", "0257/814 20", "", "", "0257/969 59", "", "29","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRASSCHAAT", "", "", "Ruiterijschool 3 bus 10", "2930", "BRASSCHAAT", "0257/765 30", "", "", "0257/965 81", "", "34","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRECHT", "", "", "Klein Veerle 103", "2960", "BRECHT", "0257/934 50", "", "", "0257/951 00", "", "46","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BREE", "", "", "Stadsplein 1/003", "3960", "BREE", "0257/805 90", "", "", "0257/961 72", "", "9","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUGGE 1", "", "", "Rode Haanstraat 3", "8000", "BRUGGE", "0257/502 90", "", "", "0257/953 85", "", "8","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUGGE 2", "", "", "Rode Haanstraat 3", "8000", "BRUGGE", "0257/503 00", "", "", "0257/953 92", "", "9","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUGGE 3", "", "", "Rode Haanstraat 3", "8000", "BRUGGE", "0257/503 10", "", "", "0257/953 93", "", "10","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUGGE 4", "", "", "Rode Haanstraat 3", "8000", "BRUGGE", "050/44.34.56", "", "", "050/33.30.66", "", "48","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUGGE 5", "", "", "Rode Haanstraat 3", "8000", "BRUGGE", "0257/503 30", "", "", "0257/953 95", "", "13","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUGGE 6", "", "", "Zwijnstraat 3", "8000", "BRUGGE", "050/33.11.77", "", "", "050/34.23.94", "", "15","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUSSEL 5", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/739 30", "", "", "0257/963 50", "", "25","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUSSEL 6", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/739 40", "", "", "0257/963 51", "", "21","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUSSEL 7", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/739 50", "", "", "0257/963 52", "", "24","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUSSEL 8", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/739 60", "", "", "0257/963 53", "", "32","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("BRUSSEL 9", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/739 70", "", "", "0257/963 54", "", "33","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CENTRE DE CONTROLE", "MONS-LA LOUVIERE", "", "Digue des Peupliers 71", "7000", "MONS", "0257/821 30", "", "", "0257/974 32", "", "32","7"));
// This record fills slot eight, which most records leave empty. The same holds for the rest of
// this CHARLEROI group and a scattered few further down (COURCELLES, HAMME, SAMBREVILLE, SOIGNIES,
// TERVUREN, TIELT, VIRTON, WAVRE). Most of the CHARLEROI group also repeat one slot-ten value, and
// only CHARLEROI 4 and 6 differ. Slot two carries floor text here, while slot four differs per
// record only in its trailing unit number.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 1", "2ème étage", "", "Rue Jean Monnet 14 bte 12", "6000", "CHARLEROI", "071/23.13.97", "071/23.13.96", "", "071/30.57.80", "", "6","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 2", "2ème étage", "", "Rue Jean Monnet 14 bte 13", "6000", "CHARLEROI", "071/23.13.90", "071/23.13.91", "", "071/30.57.80", "", "7","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 3", "2ème étage", "", "Rue Jean Monnet 14 bte 14", "6000", "CHARLEROI", "071/23.13.48", "071/23.13.49", "", "071/30.57.80", "", "12","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 4", "2ème étage", "", "Rue Jean Monnet 14 bte 15", "6000", "CHARLEROI", "071/23.13.64", "071/23.13.67", "", "071/30.41.60", "", "10","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 5", "3ème étage", "", "Rue Jean Monnet 14 bte 16", "6000", "CHARLEROI", "071/23.14.32", "071/23.14.40", "", "071/30.57.80", "", "9","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 6", "", "", "Faubourg de Charleroi 14B", "6041", "GOSSELIES", "071/91.99.50", "071/91.99.60", "", "071/91.99.74", "", "16","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 7", "3ème étage", "", "Rue Jean Monnet 14 bte 18", "6000", "CHARLEROI", "071/23.14.11", "071/23.14.14", "", "071/30.57.80", "", "15","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHARLEROI 8", "6ème étage", "", "Rue Jean Monnet 14 bte 17", "6000", "CHARLEROI", "071/23.16.32", "071/23.16.33", "", "071/30.57.80", "", "34","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHATELET", "", "", "Place du Baquet 37", "6200", "CHATELET", "0257/737 70", "", "", "0257/963 26", "", "14","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CHIMAY", "", "", "Place Léopold 12", "6460", "CHIMAY", "0257/407 20", "", "", "0257/956 90", "", "19","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CINEY", "", "", "Rue Courtejoie 17", "5590", "CINEY", "083/23.29.70", "", "", "0257/952 34", "", "7","12"));
// Slot two holds parenthesised text here. The parentheses are part of the string value and are not
// markup or a separate field.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("COMBLAIN-AU-PONT", "(Poulseur)", "", "Route d'Esneux 53", "4171", "POULSEUR", "04/380.41.91", "", "", "04/380.03.43", "", "30","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("COMINES-WARNETON", "", "", "Rue des Moulins 2", "7780", "COMINES-WARNETON", "056/55.74.02", "", "", "056/56.01.15", "", "5","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CONTROLECENTRUM OOSTENDE", "", "", "Vrijhavenstraat 1", "8400", "OOSTENDE", "0257/573 50", "", "", "0257/973 32", "", "57","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("COURCELLES", "", "", "Rue W. Churchill 313", "6180", "COURCELLES", "071/46.82.40", "071/46.82.50", "", "071/46.82.90", "", "24","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("COUVIN", "", "", "Chaussée de Fagnolle 1", "5660", "COUVIN", "060/31.01.80", "", "", "060/31.60.94", "", "6","12"));
// The records whose names start with "CTK" form one contiguous block between COUVIN and DEINZE.
// That comes from the written order alone, since nothing groups them. Slot two of this first block
// entry repeats text used by the AALST 3 and AALST 4 records above.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK AALST", "Administratief Centrum", "", "Graanmarkt 1", "9300", "AALST", "0257/526 80", "", "", "0257/958 79", "", "11","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK ANTWERPEN distr. I", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/551 60", "", "", "0257/970 95", "", "28","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK ANTWERPEN distr. II", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/551 50", "", "", "0257/970 94", "", "51","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK ANTWERPEN distr. III", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/551 70", "", "", "0257/970 96", "", "52","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK ANTWERPEN distr. IV", "", "", "Italiëlei 4 bus 1", "2000", "ANTWERPEN 1", "0257/551 90", "", "", "0257/970 98", "", "53","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK BRUGGE", "", "", "Rode Haanstraat 3", "8000", "BRUGGE", "0257/503 40", "", "", "0257/953 96", "", "11","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK BRUSSEL", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/739 20", "", "", "0257/963 49", "", "35","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK ELSENE", "", "", "Kruidtuinlaan 50/3715", "1000", "BRUSSEL 1", "0257/705 30", "", "", "0257/959 91", "", "42","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK ETTERBEEK", "", "", "Brand Whitlocklaan 87", "1200", "SINT-LAMBRECHTS-WOLUWE", "0257/762 10", "", "", "0257/965 59", "", "45","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK GENT", "Zuiderpoort", "", "Gaston Crommenlaan 6 B405", "9050", "LEDEBERG (GENT)", "0257/922 80", "", "", "0257/950 38", "", "31","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK KORTRIJK", "", "", "Hoveniersstraat 31", "8500", "KORTRIJK", "0257/789 50", "", "", "0257/967 70", "", "26","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK LEUVEN", "", "", "Philipssite 3A bus 1", "3001", "HEVERLEE", "0257/381 70", "", "", "0257/957 86", "", "26","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK MECHELEN", "", "", "Zwartzustersvest 24 bus 7", "2800", "MECHELEN", "0257/452 20", "", "", "0257/957 38", "", "30","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK SCHAARBEEK", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/721 60", "", "", "0257/721 60", "", "37","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK SINT-JANS-MOLENBEEK", "", "", "Kruidtuinlaan 50/3822", "1000", "BRUSSEL 1", "0257/562 10", "", "", "0257/959 39", "", "20","4"));
// The backslash-quote sequences are C# escapes. The stored string contains literal double-quote
// characters around the inner words, and the backslashes themselves are not part of the value.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK SINT-NIKLAAS", "R.A.C.\"DE BALJUW\"", "", "Driekoningenstraat 4 b1", "9100", "SINT-NIKLAAS", "0257/536 30", "", "", "0257/955 09", "", "31","1"));
// This record follows "CTK SINT-NIKLAAS" although a space (U+0020) sorts before a hyphen (U+002D)
// in ordinal comparison. An ordinal sort of the first argument would therefore swap these two. The
// list keeps the written order, so callers get this sequence unless they sort.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK SINT GILLES", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/733 60", "", "", "0257/962 75", "", "51","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK UKKEL", "", "", "Kruidtuinlaan 50/3706", "1000", "BRUSSEL 1", "0257/705 40", "", "", "0257/959 92", "", "59","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("CTK VORST", "", "", "Kruidtuinlaan 50/3712", "1000", "BRUSSEL 1", "0257/703 70", "", "", "", "", "55","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DEINZE", "", "", "Brielstraat 25", "9800", "DEINZE", "09/381.14.44", "", "", "09/381.14.45", "", "42","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DENDERMONDE 1", "", "", "Begijnhoflaan 49", "9200", "DENDERMONDE", "0257/532 70", "", "", "0257/973 22", "", "17","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DENDERMONDE 2", "", "", "Begijnhoflaan 49", "9200", "DENDERMONDE", "0257/532 80", "", "", "0257/973 08", "", "18","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DENDERMONDE 3", "", "", "Begijnhoflaan 49", "9200", "DENDERMONDE", "0257/532 90", "", "", "0257/973 09", "", "19","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DIEST 1", "", "", "Koning Albertstraat 16", "3290", "DIEST", "0257/759 00", "", "", "0257/965 28", "", "17","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DIEST 2", "", "", "Koning Albertstraat 16", "3290", "DIEST", "0257/759 10", "", "", "0257/965 29", "", "18","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DIKSMUIDE", "", "", "Woumenweg 49", "8600", "DIKSMUIDE", "0257/600 90", "", "", "0257/976 11", "", "19","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DILBEEK", "", "", "Ninoofsesteenweg 230", "1700", "DILBEEK", "02/569.46.48", "", "", "02/461.13.36", "", "16","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DINANT", "", "", "Rue Saint-Martin 3", "5500", "DINANT", "082/21.49.60", "", "", "082/22.98.35", "", "4","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("DOUR", "", "", "Rue Grande Campagne 32", "7301", "HORNU", "065/45.05.40", "", "", "065/45.05.39", "", "25","8"));
// Slots seven and ten are written here without the inner space that most neighbouring records use.
// The same is true of several GENT records and of MORTSEL. Strings are stored exactly as typed.
// Equality, prefix or lookup comparisons across records therefore see different text for values of
// the same shape, unless the consumer normalises spacing first.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("EDEGEM", "", "", "Mechelsesteenweg 432", "2650", "EDEGEM", "0257/93150", "", "", "0257/95086", "", "53","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("EEKLO 1", "R.A.C.", "", "Garenstraat 48", "9900", "EEKLO", "0257/563 70", "", "", "0257/972 53", "", "36","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("EEKLO 2", "R.A.C.", "", "Garenstraat 48", "9900", "EEKLO", "0257/563 90", "", "", "0257/972 55", "", "38","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ELSENE 1", "", "", "Kruidtuinlaan 50/3716", "1000", "BRUSSEL 1", "0257/706 20", "", "", "0257/960 00", "", "36","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ELSENE 2", "", "", "Kruidtuinlaan 50/3717", "1000", "BRUSSEL 1", "0257/706 30", "", "", "0257/960 01", "", "37","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ELSENE 3", "", "", "Kruidtuinlaan 50/3718", "1000", "BRUSSEL 1", "0257/706 40", "", "", "0257/960 02", "", "38","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ELSENE 4", "", "", "Kruidtuinlaan 50/3719", "1000", "BRUSSEL 1", "0257/706 50", "", "", "0257/960 03", "", "41","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ETTERBEEK", "", "", "Brand Whitlocklaan 87", "1200", "SINT-LAMBRECHTS-WOLUWE", "0257/762 30", "", "", "0257/965 61", "", "43","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("EUPEN", "", "", "Vervierserstrasse 8", "4700", "EUPEN", "0257/512 80", "", "", "0257/955 81", "", "64","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("EVERE", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/720 80", "", "", "0257/961 39", "", "36","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("FLEMALLE", "", "", "Grand'Route 381", "4400", "FLEMALLE", "0257/510 60", "", "", "0257/955 60", "", "31","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("FLERON", "", "", "Sur les Keyeux 15/17", "4630", "SOUMAGNE", "0257/799 70", "", "", "0257/970 91", "", "26","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("FLEURUS", "", "", "Avenue de la Gare 14", "6220", "FLEURUS", "071/82.71.98", "", "", "071/81.63.94", "", "17","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("FLORENNES", "", "", "Pl.de l'Hôtel de ville 12", "5620", "FLORENNES", "071/61.05.80", "", "", "071/61.05.99", "", "5","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("FOSSES-LA-VILLE", "", "", "Rue des Remparts 11", "5070", "FOSSES-LA-VILLE", "0257/827 40", "", "", "0257/979 92", "", "13","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("FRAMERIES", "", "", "Rue L. Defuisseaux 53", "7080", "FRAMERIES", "065/61.14.20", "", "", "065/61.14.31", "", "14","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GANSHOREN", "", "", "Kruidtuinlaan 50/3813", "1000", "BRUSSEL 1", "0257/541 20", "", "", "0257/959 26", "", "22","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GEEL", "RAC \"De Werft\"", "", "Werft 65", "2440", "GEEL", "014/56.38.13", "", "", "014/56.38.52", "", "37","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GEMBLOUX", "", "", "Chaussée de Wavre 46 b", "5030", "GEMBLOUX", "0257/792 90", "", "", "0257/968 00", "", "14","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENK 1", "", "", "Dieplaan 12", "3600", "GENK", "0257/521 70", "", "", "0257/958 13", "", "6","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENK 2", "", "", "Dieplaan 12", "3600", "GENK", "0257/521 80", "", "", "0257/958 14", "", "24","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 1", "Zuiderpoort", "", "Gaston Crommenlaan 6 B501", "9050", "LEDEBERG (GENT)", "0257/92070", "", "", "0257/95041", "", "23","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 12", "Zuiderpoort", "", "Gaston Crommenlaan 6 B509", "9050", "LEDEBERG (GENT)", "0257/92150", "", "", "0257/95049", "", "40","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 13", "Zuiderpoort", "", "Gaston Crommenlaan 6 B504", "9050", "LEDEBERG (GENT)", "0257/921 60", "", "", "0257/950 50", "", "34","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 14", "Zuiderpoort", "", "Gaston Crommenlaan 6 B404", "9050", "LEDEBERG (GENT)", "0257/92170", "", "", "0257/95036", "", "48","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 2", "Zuiderpoort", "", "Gaston Crommenlaan 6 B510", "9050", "LEDEBERG (GENT)", "0257/920 80", "", "", "0257/950 42", "", "26","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 3", "Zuiderpoort", "", "Gaston Crommenlaan 6 B506", "9050", "LEDEBERG (GENT)", "0257/920 90", "", "", "0257/950 43", "", "27","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 4", "Zuiderpoort", "", "Gaston Crommenlaan 6 B503", "9050", "LEDEBERG (GENT)", "0257/921 00", "", "", "0257/950 44", "", "28","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 5", "Zuiderpoort", "", "Gaston Crommenlaan 6 B507", "9050", "LEDEBERG (GENT)", "0257/921 10", "", "", "0257/950 45", "", "30","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 6", "Zuiderpoort", "", "Gaston Crommenlaan 6 B508", "9050", "LEDEBERG (GENT)", "0257/921 20", "", "", "0257/950 46", "", "32","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 7", "Zuiderpoort", "", "Gaston Crommenlaan 6 B502", "9050", "LEDEBERG (GENT)", "0257/921 30", "", "", "0257/950 47", "", "33","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GENT 8", "Zuiderpoort", "", "Gaston Crommenlaan 6 B505", "9050", "LEDEBERG (GENT)", "0257/92140", "", "", "0257/95048", "", "39","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GERAARDSBERGEN 1", "", "", "Abdijstraat 8", "9500", "GERAARDSBERGEN", "0257/610 60", "", "", "0257/977 07", "", "14","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GERAARDSBERGEN 2", "", "", "Abdijstraat 8", "9500", "GERAARDSBERGEN", "0257/610 70", "", "", "0257/977 08", "", "15","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("GRIMBERGEN", "", "", "Brusselsesteenweg 11", "1850", "GRIMBERGEN", "02/269.11.48", "", "", "02/269.85.83", "", "19","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HAACHT", "", "", "R. Van de Sandelaan 2", "3150", "HAACHT", "016/26.96.24", "", "", "016/26.96.39", "", "20","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HALLE", "", "", "Zuster Bernardastraat 32", "1500", "HALLE", "0257/565 60", "", "", "0257/972 72", "", "21","13"));
// Slot six contains parentheses and periods as part of the locality text. Slot eight is filled as
// well. Parsing that splits on punctuation would cut this value apart.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HAMME", "", "", "Kerkstraat 28 CD", "9220", "HAMME (O.-VL.)", "052/47.77.47", "052/47.09.64", "", "052/47.95.24", "", "34","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HANNUT", "", "", "Rue Joseph Wauters 63", "4280", "HANNUT", "0257/409 90", "", "", "0257/955 47", "", "10","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HARELBEKE", "", "", "Kortrijksestraat 2", "8530", "HARELBEKE", "0257/825 20", "", "", "0257/979 74", "", "28","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HASSELT 1", "", "", "Voorstraat 43 bus 63", "3500", "HASSELT", "0257/518 80", "", "", "0257/956 38", "", "3","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HASSELT 2", "", "", "Voorstraat 43 bus 63", "3500", "HASSELT", "0257/517 80", "", "", "0257/956 28", "", "4","10"));
// This record repeats the slot-seven and slot-ten text of the record above, while its slot-four
// text and last two values differ. The LEUVEN 1 and LEUVEN 2 records further down are another such
// pair. Shared contact-style values are normal in this table, so none of those slots can serve as
// a key.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HASSELT 3", "", "", "Voorstraat 43 bus 65", "3500", "HASSELT", "0257/517 80", "", "", "0257/956 28", "", "26","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HEIST-OP-DEN-BERG", "", "", "Cederstraat 20", "2220", "HEIST-OP-DEN-BERG", "0257/447 10", "", "", "0257/957 58", "", "21","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HERENTALS 1", "", "", "Belgiëlaan 31", "2200", "HERENTALS", "0257/582 60", "", "", "0257/974 24", "", "22","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HERENTALS 2", "", "", "Belgiëlaan 31", "2200", "HERENTALS", "0257/582 70", "", "", "0257/974 25", "", "47","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HERSTAL", "", "", "Rue P.-Joseph Antoine 79", "4040", "HERSTAL", "04/248.45.70", "", "", "04/248.45.89", "", "35","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HOUTHALEN-HELCHTEREN", "", "", "Vredelaan 20", "3530", "HOUTHALEN-HELCHTEREN", "011/34.09.60", "", "", "011/60.51.61", "", "5","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HUY 1", "", "", "Quai de Compiègne 55", "4500", "HUY", "0257/609 50", "", "", "0257/976 96", "", "11","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("HUY 2", "", "", "Chaussée de Liège 39", "4500", "HUY", "0257/794 80", "", "", "0257/968 31", "", "12","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("IEPER 1", "", "", "Arsenaalstraat 4A", "8900", "IEPER", "0257/614 60", "", "", "0257/977 47", "", "20","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("IEPER 2", "", "", "Arsenaalstraat 4A", "8900", "IEPER", "0257/614 70", "", "", "0257/977 48", "", "21","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("INGELMUNSTER", "", "", "Weststraat 60", "8770", "INGELMUNSTER", "051/30.17.75", "", "", "051/31.41.90", "", "29","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("IZEGEM", "", "", "Kasteelstraat 19", "8870", "IZEGEM", "0257/567 80", "", "", "0257/972 94", "", "45","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("JETTE", "", "", "Kruidtuinlaan 50/3811", "1000", "BRUSSEL 1", "0257/541 30", "", "", "0257/959 27", "", "21","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("JODOIGNE", "", "", "Av. de Command. Borlée 42", "1370", "JODOIGNE", "0257/746 80", "", "", "0257/964 19", "", "21","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KALMTHOUT", "", "", "Antwerpsestenweg 146 b2", "2950", "KAPELLEN (ANTW.)", "0257/577 70", "", "", "0257/973 75", "", "62","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KAPELLEN", "", "", "Antwerpsesteenweg 146 b1", "2950", "KAPELLEN (ANTW.)", "0257/577 60", "", "", "0257/973 76", "", "36","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KNOKKE-HEIST", "", "", "Majoor Van Dammestraat 6", "8300", "KNOKKE-HEIST", "0257/511 40", "", "", "0257/955 68", "", "16","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KOEKELBERG", "", "", "Kruidtuinlaan 50/3814", "1000", "BRUSSEL 1", "0257/541 40", "", "", "0257/959 28", "", "23","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KONTICH", "", "", "Mechelsesteenweg 83", "2550", "KONTICH", "0257/795 50", "", "", "0257/968 48", "", "23","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KORTRIJK 1", "", "", "Hoveniersstraat 31", "8500", "KORTRIJK", "0257/789 10", "", "", "0257/967 66", "", "24","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KORTRIJK 2", "", "", "Hoveniersstraat 31", "8500", "KORTRIJK", "0257/789 20", "", "", "0257/967 67", "", "25","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KORTRIJK 3", "", "", "Hoveniersstraat 31", "8500", "KORTRIJK", "0257/789 30", "", "", "0257/967 68", "", "30","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("KORTRIJK 4", "", "", "Hoveniersstraat 31", "8500", "KORTRIJK", "0257/789 40", "", "", "0257/967 69", "", "31","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LANAKEN", "", "", "Stationsstraat 66 bus 5", "3620", "LANAKEN", "0257/824 30", "", "", "0257/979 68", "", "12","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LENNIK", "", "", "Negenbunderstraat 1", "1750", "LENNIK", "0257/792 80", "", "", "0257/967 99", "", "22","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LENS", "", "", "Place des Capucins 1", "7800", "ATH", "0257/577 00", "", "", "0257/973 64", "", "15","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEOPOLDSBURG", "", "", "Hospitaalstraat 2", "3970", "LEOPOLDSBURG", "0257/824 70", "", "", "0257/979 71", "", "8","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LESSINES", "", "", "Rue Tramasure 12", "7860", "LESSINES", "068/26.99.40", "", "", "068/26.99.43", "", "7","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEUVEN 1", "", "", "Philipssite 3A bus 1", "3001", "HEVERLEE", "0257/381 90", "", "", "0257/957 80", "", "23","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEUVEN 2", "", "", "Philipssite 3A bus 1", "3001", "HEVERLEE", "0257/381 90", "", "", "0257/957 80", "", "24","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEUVEN 3", "", "", "Philipssite 3A bus 1", "3001", "HEVERLEE", "0257/382 00", "", "", "0257/957 82", "", "25","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEUVEN 4", "", "", "Philipssite 3A bus 1", "3001", "HEVERLEE", "0257/382 10", "", "", "0257/957 84", "", "27","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEUVEN 5", "", "", "Philipssite 3A bus 1", "3001", "HEVERLEE", "0257/382 30", "", "", "0257/957 85", "", "28","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LEUZE-EN-HAINAUT", "", "", "Rue du Bois Blanc 8", "7900", "LEUZE-EN-HAINAUT", "069/45.27.50", "", "", "069/58.06.44", "", "8","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 1", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.81.50", "", "", "04/254.81.91", "", "27","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 12", "", "", "Rue de Fragnée 40", "4000", "LIEGE 1", "04/254.86.16", "", "", "", "", "49","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 14", "", "", "Rue Large 59", "4032", "CHENEE", "0257/797 80", "", "", "0257/968 73", "", "24","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 2", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.81.51", "", "", "04/254.81.91", "", "20","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 3", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.81.81", "", "", "04/254.83.35", "", "21","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 4", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.81.95", "", "", "04/254.81.91", "", "16","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 5", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.81.88", "", "", "04/254.81.91", "", "17","9"));
// Like the LIEGE 12 record above, slot ten is empty here while slot seven is filled. Consumers
// displaying slot ten have to cope with an empty value even within a group whose other members
// fill it.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIEGE 6", "", "", "Rue Paradis 1", "4000", "LIEGE 1", "04/254.83.07", "", "", "", "", "25","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIER 1", "ADMINISTRATIEF CENTRUM", "", "Kruisbogenhofstraat 24", "2500", "LIER", "03/491.41.10", "", "", "03/491.41.20", "", "24","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIER 2", "Administratief Centrum", "", "Kruisbogenhofstraat 24", "2500", "LIER", "03/491.42.10", "", "", "03/491.42.20", "", "25","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LIER 3", "Administratief Centrum", "", "Kruisbogenhofstraat 24", "2500", "LIER", "03/491.43.10", "", "", "03/491.43.20", "", "26","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LOKEREN", "", "", "Grote Kaai 20", "9160", "LOKEREN", "0257/408 40", "", "", "0257/957 02", "", "20","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("LONDERZEEL", "", "", "Stationsstraat 90 bus 1", "1840", "LONDERZEEL", "0257/741 20", "", "", "0257/963 64", "", "29","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MAASEIK", "", "", "Bleumerstraat 72/3", "3680", "MAASEIK", "0257/812 00", "", "", "0257/963 40", "", "10","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MALDEGEM", "", "", "Gentsesteenweg 136", "9990", "MALDEGEM", "050/72.97.97", "", "", "050/71.68.76", "", "37","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MALLE", "", "", "Spoorwegstraat 22", "2300", "TURNHOUT", "0257/819 60", "", "", "0257/972 16", "", "39","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MALMEDY", "", "", "Rue J. Werson 2", "4960", "MALMEDY", "0257/784 80", "", "", "0257/967 29", "", "38","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MARCHE-EN-FAMENNE", "", "", "Allée du Monument 25", "6900", "MARCHE-EN-FAMENNE", "0257/591 70", "", "", "0257/975 23", "", "7","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MECHELEN 1", "", "", "Zwartzustersvest 24 b 14", "2800", "MECHELEN", "0257/452 40", "", "", "0257/952 29", "", "28","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MECHELEN 2", "", "", "Zwartzustersvest 24 b 15", "2800", "MECHELEN", "0257/452 50", "", "", "0257/957 33", "", "29","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MECHELEN 3", "", "", "Zwartzustersvest 24 b 16", "2800", "MECHELEN", "0257/452 60", "", "", "0257/955 97", "", "31","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MELLE", "", "", "Industriepark 3- 5", "9820", "MERELBEKE", "0257/819 50", "", "", "0257/969 99", "", "35","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MENEN 1", "", "", "Grote Markt 10", "8930", "MENEN", "0257/825 90", "", "", "0257/952 41", "", "32","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MENEN 2", "", "", "Grote Markt 10", "8930", "MENEN", "0257/826 00", "", "", "0257/952 40", "", "23","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MOL 1", "", "", "Veenakkerstraat 2", "2400", "MOL", "0257/514 10", "", "", "0257/955 95", "", "38","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MOL 2", "", "", "Venakkerstraat 2", "2400", "MOL", "0257/514 20", "", "", "0257/955 96", "", "52","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MONS 1", "", "", "Digue des Peupliers 71", "7000", "MONS", "0257/821 30", "", "", "0257/974 32", "", "11","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MONS 2", "", "", "Digue de Peupliers 71", "7000", "MONS", "0257/821 40", "", "", "0257/974 81", "", "12","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MONS 3", "", "", "Digue des Peupliers 71", "7000", "MONS", "0257/821 40", "", "", "0257/974 81", "", "28","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MORTSEL", "", "", "Mechelsesteenweg 432", "2650", "EDEGEM", "0257/93160", "", "", "0257/95087", "", "10","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MOUSCRON 1", "", "", "Rue de la Station 145", "7700", "MOUSCRON", "0257/597 30", "", "", "0257/975 79", "", "23","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("MOUSCRON 2", "", "", "Rue de la Station 145", "7700", "MOUSCRON", "0257/597 40", "", "", "0257/975 80", "", "24","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NAMUR 1", "Bloc C 11", "", "Rue des Bourgeois 7", "5000", "NAMUR", "0257/756 10", "", "", "0257/965 00", "", "8","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NAMUR 2", "Bloc C 22", "", "Rue des Bourgeois 7", "5000", "NAMUR", "081/24.75.48", "", "", "081/24.75.50", "", "9","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NAMUR 3", "Bloc C 13", "", "Rue des Bourgeois 7", "5000", "NAMUR", "0257/754 60", "", "", "0257/964 85", "", "10","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NAMUR 4", "Bloc C 11", "", "Rue des Bourgeois 7", "5000", "NAMUR", "0257/754 70", "", "", "0257/964 86", "", "15","12"));
// The slot-six text combines a locality and a parenthesised second name in one string. No separate
// slot carries the part in parentheses.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NEERPELT", "", "", "Ringlaan 186", "3910", "PELT (NEERPELT)", "0257/448 30", "", "", "0257/951 73", "", "11","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NEUFCHATEAU", "", "", "Clos des Seigneurs 2", "6840", "NEUFCHATEAU", "0257/799 00", "", "", "0257/968 88", "", "5","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NIEUWPOORT", "", "", "Juul Filliaertweg 41", "8620", "NIEUWPOORT", "0257/737 20", "", "", "0257/963 22", "", "35","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NINOVE", "", "", "Bevrijdingslaan 7", "9400", "NINOVE", "0257/609 80", "", "", "0257/976 99", "", "16","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("NIVELLES", "", "", "Bd. des Archers 71", "1400", "NIVELLES", "0257/594 70", "", "", "0257/975 53", "", "22","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("OTTIGNIES-LOUV.-LA-NEUVE", "", "", "Avenue Paul Delvaux 12", "1348", "LOUVAIN-LA-NEUVE", "0257/605 40", "", "", "0257/976 56", "", "23","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("OUDENAARDE 1", "", "", "Marlboroughlaan 4", "9700", "OUDENAARDE", "0257/530 90", "", "", "0257/952 71", "", "43","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("OUDENAARDE 2", "", "", "Marlboroughlaan 4", "9700", "OUDENAARDE", "0257/531 00", "", "", "0257/952 10", "", "44","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("OUDERGHEM", "", "", "Kruidtuinlaan 50/3824", "1000", "BRUSSEL 1", "0257/711 00", "", "", "0257/960 43", "", "26","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("OVERIJSE", "", "", "Terhulpsesteenweg 16", "3090", "OVERIJSE", "0257/787 20", "", "", "0257/967 48", "", "30","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("PERUWELZ", "", "", "Allée Max Quintart 2", "7600", "PERUWELZ", "069/59.09.70", "", "", "069/59.09.89", "", "9","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("POPERINGE", "", "", "Hondstraat 1", "8970", "POPERINGE", "0257/504 30", "", "", "0257/954 10", "", "22","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("PUURS 1", "", "", "Guido Gezellelaan 82", "2870", "PUURS-SINT-AMANDS (PUURS)", "0257/603 40", "", "", "0257/976 36", "", "32","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("PUURS 2", "", "", "Guido Gezellelaan 82", "2870", "PUURS-SINT-AMANDS (PUURS)", "0257/603 50", "", "", "0257/976 37", "", "50","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("QUAREGNON", "", "", "Rue J. Destrée 352", "7390", "QUAREGNON", "065/61.09.40", "", "", "065/61.09.69", "", "16","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("QUIEVRAIN", "", "", "Rue des Wagnons 8", "7380", "QUIEVRAIN", "065/52.93.10", "", "", "065/52.93.29", "", "17","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ROESELARE 1", "", "", "Rondekomstraat 30", "8800", "ROESELARE", "0257/515 70", "", "", "0257/953 48", "", "42","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ROESELARE 2", "", "", "Rondekomstraat 30", "8800", "ROESELARE", "0257/515 80", "", "", "0257/953 49", "", "43","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ROESELARE 3", "", "", "Rondekomstraat 30", "8800", "ROESELARE", "0257/515 90", "", "", "0257/953 50", "", "44","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("RONSE", "", "", "Edouard Anseelestraat 1", "9600", "RONSE", "0257/738 40", "", "", "0257/963 33", "", "45","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SAINT-GHISLAIN", "", "", "Avenue de l'Espoir 40", "7301", "HORNU", "0257/811 40", "", "", "0257/969 37", "", "18","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SAINT-HUBERT", "", "", "Avenue Nestor Martin 10A", "6870", "SAINT-HUBERT", "0257/725 70", "", "", "0257/961 87", "", "8","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SAMBREVILLE", "", "", "Rue Félix Protin 25", "5060", "SAMBREVILLE", "071/26.04.44", "071/26.04.50", "", "071/26.04.54", "", "12","12"));
// The first argument is hyphenated while slot six writes the same words with a space. The two
// slots are independent literals, so matching a record's name against its locality by exact text
// fails here.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SANKT-VITH", "", "", "Klosterstrasse 32", "4780", "SANKT VITH", "0257/606 70", "", "", "0257/976 69", "", "67","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SCHAARBEEK 1", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/720 90", "", "", "0257/961 40", "", "31","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SCHAARBEEK 2", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "02/214.03.32", "", "", "", "", "32","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SCHAARBEEK 3", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/721 10", "", "", "0257/961 42", "", "33","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SCHAARBEEK 4", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "02/214.03.72", "", "", "", "", "34","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SCHOTEN", "", "", "Ruiterijschool 3 bus 11", "2900", "SCHOTEN", "0257/765 70", "", "", "0257/965 85", "", "35","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SERAING 1", "", "", "Rue Haute 67", "4100", "SERAING", "04/330.05.60", "", "", "04/330.05.35", "", "65","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SERAING 2", "", "", "Rue Haute 67", "4100", "SERAING", "04/330.05.30", "", "", "04/330.05.35", "", "66","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SERAING 3", "", "", "Quai des Carmes 69", "4101", "JEMEPPE-SUR-MEUSE", "04/225.58.99", "", "", "04/233.51.77", "", "37","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-GENESIUS-RODE", "", "", "Zoniënwoudlaan 81", "1640", "SINT-GENESIUS-RODE", "02/380.05.14", "", "", "02/383.12.10", "", "48","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-GILLES 1", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/733 70", "", "", "0257/962 76", "", "48","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-GILLES 2", "", "", "Paleizenstraat 48", "1030", "SCHAARBEEK", "0257/733 80", "", "", "0257/962 77", "", "49","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-JANS-MOLENBEEK 1", "", "", "Kruidtuinlaan 50/3820", "1000", "BRUSSEL 1", "0257/581 10", "", "", "0257/959 43", "", "17","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-JANS-MOLENBEEK 2", "", "", "Kruidtuinlaan 50/3821", "1000", "BRUSSEL 1", "0257/590 90", "", "", "0257/959 44", "", "18","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-LAMBRECHTS-WOLUWE 1", "", "", "Kruidtuinlaan 50/3825", "1000", "BRUSSEL 1", "0257/539 30", "", "", "0257/959 08", "", "27","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-LAMBRECHTS-WOLUWE 2", "", "", "Kruidtuinlaan 50/3826", "1000", "BRUSSEL 1", "0257/539 40", "", "", "0257/959 09", "", "59","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-NIKLAAS 1", "R.A.C.\"DE BALJUW\"", "", "Driekoningenstraat 4 b1", "9100", "SINT-NIKLAAS", "0257/535 00", "", "", "0257/954 96", "", "29","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-NIKLAAS 2", "R.A.C.\"DE BALJUW\"", "", "Driekoningenstraat 4 b1", "9100", "SINT-NIKLAAS", "0257/535 10", "", "", "0257/954 97", "", "30","1"));
// The slot-two and slot-four text differ from the two records above only by spaces (after the
// abbreviation and before the unit number). The values are kept exactly as typed, so an exact
// comparison treats this building text as different from theirs.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-NIKLAAS 3", "R.A.C. \"DE BALJUW\"", "", "Driekoningenstraat 4 b 1", "9100", "SINT-NIKLAAS", "0257/535 20", "", "", "0257/954 98", "", "36","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-PIETERS-LEEUW", "", "", "Zuster Bernardastraat 32", "1500", "HALLE", "0257/566 00", "", "", "0257/951 60", "", "31","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-PIETERS-WOLUWE 1", "", "", "Kruidtuinlaan 50/3827", "1000", "BRUSSEL 1", "0257/541 60", "", "", "0257/959 30", "", "28","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-PIETERS-WOLUWE 2", "", "", "Kruidtuinlaan 50/3828", "1000", "BRUSSEL 1", "0257/541 70", "", "", "0257/959 31", "", "66","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-TRUIDEN 1", "", "", "Abdijstraat 6", "3800", "SINT-TRUIDEN", "0257/763 00", "", "", "0257/965 68", "", "13","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SINT-TRUIDEN 2", "", "", "Abdijstraat 6", "3800", "SINT-TRUIDEN", "0257/763 10", "", "", "0257/965 69", "", "14","10"));
// Slot eight is filled here, and slot seven and slot ten also hold values. Every string is passed
// to the record constructor as written, with no formatting or validation in this class.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SOIGNIES", "", "", "Rue de l'Ecole Moderne 24", "7060", "SOIGNIES", "067/33.31.36", "067/33.25.65", "", "067/41.17.49", "", "13","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("SPA", "", "", "Rue Léopold 4", "4900", "SPA", "0257/785 70", "", "", "0257/967 36", "", "39","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TEMSE", "", "", "Vrijheidstraat 81", "9140", "TEMSE", "0257/800 10", "", "", "0257/951 92", "", "35","1"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TERNAT", "", "", "Winterweg 14", "1740", "TERNAT", "0257/791 90", "", "", "0257/967 94", "", "32","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TERVUREN", "", "", "Museumlaan 5", "3080", "TERVUREN", "02/766.10.20", "02/766.10.10", "", "02/766.10.21", "", "33","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("THUIN", "", "", "Tienne Trappe 1", "6530", "THUIN", "0257/814 60", "", "", "0257/969 63", "", "20","7"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TIELT 1", "", "", "Tramstraat 50", "8700", "TIELT", "051/42.72.26", "051/42.72.29", "", "051/42.72.34", "", "46","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TIELT 2", "", "", "Tramstraat 50", "8700", "TIELT", "051/42.72.44", "051/42.72.45", "", "051/42.72.36", "", "47","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TIENEN 1", "", "", "Goossensvest 11", "3300", "TIENEN", "0257/612 10", "", "", "0257/977 22", "", "34","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TIENEN 2", "", "", "Goossensvest 11", "3300", "TIENEN", "0257/612 30", "", "", "0257/977 24", "", "35","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TONGEREN 1", "", "", "Verbindingsstraat 26", "3700", "TONGEREN", "0257/783 20", "", "", "0257/967 11", "", "15","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TONGEREN 2", "", "", "Verbindingsstraat 26", "3700", "TONGEREN", "0257/783 30", "", "", "0257/967 12", "", "16","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TONGEREN 3", "", "", "Verbindingsstraat 26", "3700", "TONGEREN", "0257/783 40", "", "", "0257/967 13", "", "17","10"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TORHOUT 1", "", "", "Burg 28", "8820", "TORHOUT", "050/23.17.11", "", "", "050/23.17.10", "", "17","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TORHOUT 2", "", "", "Burg 28", "8820", "TORHOUT", "050/23.17.33", "", "", "050/23.17.10", "", "18","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TOURNAI 1", "", "", "Rue Frinoise 33 B", "7500", "TOURNAI", "069/88.98.30", "", "", "069/23.60.82", "", "20","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TOURNAI 2", "", "", "Rue Frinoise 33B", "7500", "TOURNAI", "069/88.98.50", "", "", "069/23.60.82", "", "21","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TOURNAI 3", "", "", "Rue Frinoise 33 B", "7500", "TOURNAI", "069/88.98.90", "", "", "069/88.98.00", "", "22","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TOURNAI 4", "", "", "Rue Frinoise 33B", "7500", "TOURNAI", "069/88.99.10", "", "", "069/23.60.82", "", "27","8"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TUBIZE", "", "", "Bd. Georges Derijck 49", "1480", "TUBIZE", "02/355.68.09", "", "", "02/355.39.84", "", "24","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TURNHOUT 1", "", "", "Spoorwegstraat 22", "2300", "TURNHOUT", "0257/571 80", "", "", "0257/972 45", "", "40","2"));
// Slots seven through eleven are all empty, as in the ANTWERPEN 11 record. The record still takes
// part in enumeration like any other, with its name, street text, code, locality and last two
// values present.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TURNHOUT 2", "", "", "Spoorwegstraat 22", "2300", "TURNHOUT", "", "", "", "", "", "41","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("TURNHOUT 3", "", "", "Spoorwegstraat 22", "2300", "TURNHOUT", "0257/572 00", "", "", "0257/972 47", "", "49","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("UKKEL 1", "", "", "Kruidtuinlaan 50/3707", "1000", "BRUSSEL 1", "0257/681 15", "", "", "0257/960 04", "", "56","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("UKKEL 2", "", "", "Kruidtuinlaan 50/3708", "1000", "BRUSSEL 1", "0257/681 15", "", "", "0257/960 05", "", "57","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("UKKEL 3", "", "", "Kruidtuinlaan 50/3709", "1000", "BRUSSEL 1", "0257/706 80", "", "", "0257/960 06", "", "58","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("UKKEL 4", "", "", "Kruidtuinlaan 50/3710", "1000", "BRUSSEL 1", "0257/706 90", "", "", "0257/960 07", "", "68","3"));
// This record and the next fill slot eleven, which the others nearby leave empty. Code that reads
// slot eleven will see text for these two and an empty string for most of the list.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VERVIERS 1", "", "", "Rue de Dison 134", "4800", "VERVIERS", "0257/587 90", "", "", "0257/974 76", "0257/974 77", "41","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VERVIERS 2", "", "", "Rue de Dison 134", "4800", "VERVIERS", "0257/588 10", "", "", "0257/974 78", "0257/974 79", "44","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VERVIERS 3", "", "", "Rue de Dison 134", "4800", "VERVIERS", "0257/588 20", "", "", "0257/974 80", "", "45","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VEURNE", "", "", "Peter Benoitlaan 4", "8630", "VEURNE", "0257/441 20", "", "", "0257/956 92", "", "41","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VIELSALM", "", "", "Rue des Combattants 3-5", "6690", "VIELSALM", "0257/817 60", "", "", "0257/969 82", "", "9","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VILVOORDE 1", "", "", "Groenstraat 51-57", "1800", "VILVOORDE", "0257/508 60", "", "", "0257/955 38", "", "36","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VILVOORDE 2", "", "", "Groenstraat 51-57", "1800", "VILVOORDE", "0257/508 70", "", "", "0257/955 39", "", "37","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VIRTON", "", "", "Avenue Bouvier 6", "6760", "VIRTON", "063/45.02.40", "063/45.02.42", "", "063/45.02.41", "", "3","11"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VISE 1", "", "", "Allée Verte 37", "4600", "VISE", "04/374.80.20", "", "", "04/379.53.57", "", "28","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VISE 2", "", "", "Allée Verte 35", "4600", "VISE", "04/374.80.80", "", "", "04/379.53.57", "", "36","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VORST 1", "", "", "Kruidtuinlaan 50/3713", "1000", "BRUSSEL 1", "0257/704 50", "", "", "", "", "52","3"));
// Slot ten here uses a different digit grouping from slot seven and from most neighbouring
// records. The text is stored unchanged, so no consistent layout across records can be assumed.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("VORST 2", "", "", "Kruidtuinlaan 50/3714", "1000", "BRUSSEL 1", "0257/704 60", "", "", "02/534 53 91", "", "54","3"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WAREGEM 1", "", "", "Pand 304", "8790", "WAREGEM", "0257/826 60", "", "", "0257/979 85", "", "34","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WAREGEM 2", "", "", "Pand 356", "8790", "WAREGEM", "0257/827 10", "", "", "0257/979 89", "", "56","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WAREMME", "", "", "Rue Ernest Malvoz 36", "4300", "WAREMME", "019/33.89.30", "", "", "019/33.13.87", "", "13","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WATERMAAL-BOSVOORDE", "", "", "Kruidtuinlaan 50/3829", "1000", "BRUSSEL 1", "0257/705 20", "", "", "0257/959 90", "", "29","4"));
// Slot eight is filled while slot ten is empty. Filled and empty slots vary independently from
// record to record.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WAVRE 1", "", "", "Rue de Namur 95", "1300", "WAVRE", "010/22.25.17", "010/22.81.21", "", "", "", "25","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WAVRE 2", "", "", "Traverse d'Esope 6", "1300", "WAVRE", "0257/813 40", "", "", "0257/969 52", "", "26","12"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WAVRE 3", "", "", "Rue de Namur 92", "1300", "WAVRE", "010/23.17.40", "010/23.17.45", "", "010/24.15.31", "", "27","12"));
// This record shares its slot-four, slot-five and slot-six text with the VERVIERS records, while
// its name is different. Grouping by locality puts it with them, and grouping by name does not.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WELKENRAEDT", "", "", "Rue de Dison 134", "4800", "VERVIERS", "0257/588 30", "", "", "0257/951 35", "", "40","9"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WEMMEL-WEZEMBEEK", "(13e verdiep)", "", "Kruidtuinlaan 50/3812", "1000", "BRUSSEL 1", "0257/547 81", "", "", "0257/959 55", "", "51","4"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WETTEREN 1", "", "", "Gentsesteenweg 93", "9230", "WETTEREN", "0257/595 80", "", "", "0257/975 64", "", "21","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WETTEREN 2", "", "", "Gentsesteenweg 93", "9230", "WETTEREN", "0257/595 20", "", "", "0257/975 65", "", "22","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WEVELGEM", "", "", "Goudbergstraat 41", "8560", "WEVELGEM", "056/41.16.61", "", "", "056/41.21.24", "", "33","5"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("WIJNEGEM", "", "", "Bisschoppenhoflaan 457", "2100", "DEURNE (ANTWERPEN)", "03/328.67.26", "", "", "03/328.67.27", "", "51","2"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ZAVENTEM", "", "", "Hoogstraat 19 bus 11", "1930", "ZAVENTEM", "0257/803 20", "", "", "0257/954 32", "", "38","13"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ZELZATE", "", "", "Suikerkaai 10", "9060", "ZELZATE", "0257/823 40", "", "", "0257/979 61", "", "41","6"));
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ZOTTEGEM 1", "", "", "Heilig Hartplein 35", "9620", "ZOTTEGEM", "09/326.82.30", "", "", "09/361.16.40", "", "46","6"));
// This is the last Add call. With one record per call, the list now holds 323 entries. New records
// appended after this call appear at the end of enumeration, and records inserted anywhere else
// shift every following position. Callers that rely on an index into the list would then see
// different records.
this.AllKantoorEnGemeenteInfo.Add(new KantoorInfoEnGemeente("ZOTTEGEM 2", "", "", "Heilig Hartplein 35", "9620", "ZOTTEGEM", "09/326.82.40", "", "", "09/326.16.40", "", "47","6"));
        }
        #endregion // Private Methods

    }
}
