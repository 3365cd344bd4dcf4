/*
 * Hooks value-changed handlers onto the dossier-info rubrieken of the AangifteManager so that
 * later edits are corrected on the fly. The start date (495) and end date (496) are clamped to
 * allowed bounds. Any change to either date recomputes the number of advance-payment periods into
 * rubriek 436, and VoorafBetalingenPeriodes then rewrites the four due dates 1170–1173 and shows
 * or hides them with their amount rubrieken 170–173. Other handlers clear the yes/no rubriek 497
 * when the date in 499 lies too far back. Nothing is recomputed while Add itself runs; the
 * handlers act on later changes.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Core;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Settings = WelmeNex.Velrorel.Utility.Settings;

namespace Velrorel.Biztax.Aangiftes.Providers.Berekeningen
{
    public class DossierInfoSchermBerekeningProvider : AangifteBerekeningProvider
    {
        /// <summary>
        /// Each call attaches a further set of handlers with += rather than replacing earlier ones.
        /// </summary>
        public override void Add()
        {
            // BUSINESS LOGICA- OMTRENT GELDIGHEIDSPERIODE
            //  begin periode moet >= 1

            EventHandler valueChangedHandler5785 = delegate
            {
                DateTime beginDatum = AangifteManager.DateRubriekValue(495);

                DateTime minimum = new DateTime(2008, 1, 1);

                // Start dates before 1 January 2008 are raised to that date, and later dates are
                // left alone.
                if (beginDatum < minimum)
                    AangifteManager.SetDateRubriekValue(495, minimum);
            };
            // 5350 BeginDatumBoekhl  	
            AangifteManager.DateRubriek(495).OnValueChanged += valueChangedHandler5785;

            // einde >= begin
            // einde <= 30/12/AJR

            EventHandler valueChangedHandler5796 = delegate
            {
                DateTime eindeDatum = AangifteManager.DateRubriekValue(496);

                // The upper bound is 30 December of the year in Settings.Default.AJR, so AJR 2011
                // gives 2011-12-30.
                DateTime maximum = new DateTime(Settings.Default.AJR, 12, 30);

                // maximum

                if (eindeDatum > maximum)
                {
                    AangifteManager.SetDateRubriekValue(496, maximum);
                    // After clamping to the maximum, the lower-bound check is skipped for this
                    // change.
                    return;
                }

                // minimum begin
                DateTime minimum = new DateTime(2008, 1, 1);

                // begin datum wordt gebruikt
                DateTime beginDatum = AangifteManager.DateRubriekValue(495);

                // The lower bound is the later of 1 January 2008 and the start date. For example,
                // a start of 2010-04-01 with an end of 2010-03-31 moves the end to 2010-04-01.
                if (beginDatum > minimum) 
                    minimum = beginDatum;

                if (eindeDatum < minimum)
                    AangifteManager.SetDateRubriekValue(496, minimum);
            };
            // BUSINESS LOGICA- OMTRENT GELDIGHEIDSPERIODE
            // 5400 EindDatumBoekJaar  	
            AangifteManager.DateRubriek(496).OnValueChanged += valueChangedHandler5796;
            
            // BUSINESS LOGICA- GEVOLG GELDIGHEIDSPERIODE
            // minimum bedrag bij wijziging geldigheidsperiode door 5353 terug te berekenen
            EventHandler Rub5784He5796valueChanged = delegate
            {
                DateTime startRubValue = AangifteManager.DateRubriekValue(495);

                DateTime endRubValue = AangifteManager.DateRubriekValue(496);

                // This is the quarter index of the start month, from 0 for January–March to 3 for
                // October–December; April gives (4-1)/3 = 1.
                int count = ((startRubValue.Month - 1) / 3);

                // The end month's quarter index gets four added per year of difference, so both
                // dates are counted on one running quarter scale.
                int endcount = ((endRubValue.Month - 1) / 3) + (4 * (endRubValue.Year - startRubValue.Year));

                // This is an inclusive count of quarters touched: start 2010-04-01 and end
                // 2010-12-31 give 1 and 3, so 3 - 1 + 1 = 3. An end quarter before the start
                // quarter yields 0 or less, which nothing here raises.
                int datacount = endcount - count + 1;

                // At most four periods are kept: start 2010-01-01 and end 2011-06-30 give 0 and 1
                // + 4 = 5, so the count of 6 becomes 4.
                if (datacount > 4)
                    datacount = 4;

                AangifteManager.SetIntRubriekValue(436, datacount); // 'aantal stortingen == periodes'

                // Rubriek 436 has to be written first, because VoorafBetalingenPeriodes reads the
                // period count back from it.
                VoorafBetalingenPeriodes();
            };
            // startDatum rubriek
            // 5350 BeginDatumBoekhl  	 
            // einde rubriek
            // 5400 EindDatumBoekJaar  	 
            RubriekUnhooker rubriekUnhooker4 = new RubriekUnhooker();

            // This hooks the period recomputation to both the start (495) and end (496) rubrieken
            // through the rubriek collection, tied to rubriekUnhooker4, rather than with += on
            // each.
            AangifteManager.GetRubriekCollection().RegisterEventHandler(rubriekUnhooker4, true, Rub5784He5796valueChanged, 495, 496);

            // BUSINESS LOGICA- OMTRENT EERSTE INFORMATIE JAAR
            // als van = 01/01/AJR-3 of later (naar beneden ongebonden) dan pas
            //   ingevuld toelichting 10% etc vanaf boekjaar
            // 5350 BeginDatumBoekhl  	
            // 88884 EersteInformatieOnzeOnderneming  	 // ja / nee

            EventHandler valueChangedHandler13156 = delegate
            {
                DateTime EersteInformatieOnzeOnderneming = AangifteManager.DateRubriekValue(499);

                DateTime BeginDatumBoekhl = AangifteManager.DateRubriekValue(495);

                bool EersteInformatieOnzeOndernemingBoolValue = AangifteManager.BoolRubriekValue(497);

                // Rubriek 497 is cleared when the 499 date plus three years lies before the start
                // date and 497 is set. For example, 499 = 2005-01-01 and start 2008-06-01 give
                // 2008-01-01 < 2008-06-01. The strict comparison keeps 497 when the two dates are
                // exactly three years apart.
                if ((EersteInformatieOnzeOnderneming.AddYears(3) < BeginDatumBoekhl) && EersteInformatieOnzeOndernemingBoolValue)
                {
                    AangifteManager.SetBoolRubriekValue(497, false);
                }
            };
            // 5350 BeginDatumBoekhl  	
            AangifteManager.DateRubriek(495).OnValueChanged += valueChangedHandler13156;
            // 90081 EersteInformatieOnzeOnderneming  	
            AangifteManager.DateRubriek(499).OnValueChanged += valueChangedHandler13156;
            
            // BUSINESS LOGICA- STARTENDE KMO
            // van eerste tot laatste boekjaar 2008 - AJR
            // 87977 KMOStartOndernemingCode  	 // ja / nee

            EventHandler valueChangedHandlerKMOCheck = delegate
            {
                StartendeKMOCheck();
            };

            EventHandler valueChangedHandler14740 = delegate
            {
                DateTime beginDatum = AangifteManager.DateRubriekValue(499);
                
                DateTime endDatum = AangifteManager.DateRubriekValue(495);

                bool startendeKMOBoolValue = AangifteManager.BoolRubriekValue(497);

                // Rubriek 497 is cleared when the 499 date falls in a year at most three before
                // Settings.Default.IJR; IJR 2012 clears it for 2009 or earlier but keeps it for
                // 2010. Because this handler also listens on 497 itself, switching 497 on with
                // such a date is reverted. If that write fires the handler again, the second run
                // finds false and does nothing.
                if (beginDatum.Year <= (Settings.Default.IJR-3))
                {
                    if(startendeKMOBoolValue)
                    {
                        AangifteManager.SetBoolRubriekValue(497, false);
                    }
                }
            };
            // 87977 KMOStartOndernemingCode  	
            AangifteManager.BoolRubriek(497).OnValueChanged += valueChangedHandler14740;
            // 88884 EersteInformatieOnzeOnderneming  	
            AangifteManager.DateRubriek(499).OnValueChanged += valueChangedHandler14740;
        }

        private void StartendeKMOCheck() {
        }

        /// <summary>
        /// Derives four advance-payment due dates from the start and end dates and the period count
        /// in 436, writes them to 1170–1173, and sets which date/amount pairs are visible.
        /// </summary>
        private void VoorafBetalingenPeriodes()
        {
            DateTime startRubValue = AangifteManager.DateRubriekValue(495);

            DateTime endRubValue = AangifteManager.DateRubriekValue(496);

            // Only the whole-day count of this difference is used below, to tell short, one-year
            // and multi-year periods apart.
            TimeSpan diff = endRubValue - startRubValue;

            bool per1 = true;
            
            bool per2 = true;
            
            bool per3 = true;
            
            bool per4 = true;

            int datacount = AangifteManager.IntRubriekValue(436); // 'aantal stortingen == periodes'

            DateTime d1, d2, d3, d4, hulp;

            // Because && binds tighter than ||, this branch is taken either for a span of 1 to 366
            // days with four periods, or whenever the end lies in the same month of the next year,
            // whatever the count.
            if ((diff.Days > 0) && (diff.Days <= 366) && (datacount == 4)
                || ((startRubValue.Year == endRubValue.Year - 1) && (startRubValue.Month == endRubValue.Month)))
            {
                // A calendar-year period gets fixed dates counted from 31 December of the previous
                // year.
                if (startRubValue.Day == 1 && startRubValue.Month == 1 && endRubValue.Day == 31 && endRubValue.Month == 12 && startRubValue.Year == endRubValue.Year)
                {
                    hulp = new DateTime(endRubValue.Year - 1, endRubValue.Month, endRubValue.Day);

                    // AddMonths clamps the day to the month's length, so 31 December plus 4 months
                    // is 30 April. Only year and month are kept, which gives 10 April, 10 July, 10
                    // October and 20 December 2010 for the year 2010.
                    hulp = hulp.AddMonths(4);

                    d1 = new DateTime(hulp.Year, hulp.Month, 10);

                    hulp = hulp.AddMonths(3);

                    d2 = new DateTime(hulp.Year, hulp.Month, 10);

                    hulp = hulp.AddMonths(3);

                    d3 = new DateTime(hulp.Year, hulp.Month, 10);

                    hulp = hulp.AddMonths(2);

                    d4 = new DateTime(hulp.Year, hulp.Month, 20);
                }
                else
                {
                    // Other periods count back from the end month: an end of 2011-03-31 gives 10
                    // July 2010, 10 October 2010, 10 January 2011 and 20 March 2011.
                    d1 = new DateTime(endRubValue.Year, endRubValue.Month, 10).AddMonths(-8);

                    d2 = new DateTime(endRubValue.Year, endRubValue.Month, 10).AddMonths(-5);

                    d3 = new DateTime(endRubValue.Year, endRubValue.Month, 10).AddMonths(-2);

                    d4 = new DateTime(endRubValue.Year, endRubValue.Month, 20);
                }

            }
            else if (diff.Days > 365)  // het gaat over meerdere jaren
            { 
                // Spans over 365 days that did not match above use the same end-relative dates,
                // with all four periods visible.
                d1 = new DateTime(endRubValue.Year, endRubValue.Month, 10).AddMonths(-8);

                d2 = new DateTime(endRubValue.Year, endRubValue.Month, 10).AddMonths(-5);

                d3 = new DateTime(endRubValue.Year, endRubValue.Month, 10).AddMonths(-2);

                d4 = new DateTime(endRubValue.Year, endRubValue.Month, 20);
            }
            else // default fist year
            {
                // default
                d1 = new DateTime(startRubValue.Year, 4, 10);
                // Together with d1 above, the defaults are 10 April, 10 July, 10 October and 20
                // December of the start year.
                d2 = new DateTime(startRubValue.Year, 7, 10);
                d3 = new DateTime(startRubValue.Year, 10, 10);
                d4 = new DateTime(startRubValue.Year, 12, 20);

                // eerste boekjaar && volledig jaar in boeken franekist
                if (startRubValue.Day == 1 && startRubValue.Month == 1)
                {
                    // When the period starts on 1 January, the last datacount dates are pulled
                    // forward onto the earliest due dates. For example, start 2010-01-01 and end
                    // 2010-06-30 give a count of 2, so d3 = 10 April and d4 = 10 July.
                    switch (datacount)
                    {
                        case 1: d4 = new DateTime(startRubValue.Year, 4, 10); break;
                        
                        case 2: d3 = new DateTime(startRubValue.Year, 4, 10);
                            d4 = new DateTime(startRubValue.Year, 7, 10); break;
                       
                        case 3: d2 = new DateTime(startRubValue.Year, 4, 10);
                            d3 = new DateTime(startRubValue.Year, 7, 10);
                            d4 = new DateTime(startRubValue.Year, 10, 10); break;
                    } // else => al gebruikt default
                }

                // minder periodes dan 4
                switch (datacount)
                {
                    // Fewer than four periods hide the earliest pairs and keep the last ones,
                    // matching the dates placed on d4 and its predecessors. With count 3 and a
                    // period from 2010-04-01 to 2010-12-31, 10 July, 10 October and 20 December
                    // stay visible. A count outside 1–4, like both branches above, leaves all four
                    // shown.
                    case 1: per1 = false;
                    per2 = false;
                    per3 = false;
                        break;
                    
                    case 2: per1 = false;
                    per2 = false;
                        break;
                    
                    case 3: per1 = false;
                        break;
                    
                    case 4:
                        break;
                }
            }

            // The dates are written even for periods that are then hidden.
            AangifteManager.SetDateRubriekValue(1170, d1);
            AangifteManager.SetDateRubriekValue(1171, d2);
            AangifteManager.SetDateRubriekValue(1172, d3);
            AangifteManager.SetDateRubriekValue(1173, d4);

            // present
            AangifteManager.DateRubriek(1170).Visible = per1; // 5407
            // Each date rubriek 1170–1173 shares its visibility flag with the matching amount
            // rubriek 170–173.
            AangifteManager.NumericRubriek(170).Visible = per1; // 5820
            AangifteManager.DateRubriek(1171).Visible = per2; // 5406
            AangifteManager.NumericRubriek(171).Visible = per2; // 5821
            AangifteManager.DateRubriek(1172).Visible = per3; // 5405
            AangifteManager.NumericRubriek(172).Visible = per3; // 5822
            AangifteManager.DateRubriek(1173).Visible = per4; // 5404
            AangifteManager.NumericRubriek(173).Visible = per4; // 5823

            // Amounts of hidden periods are reset so no value stays in a field that is no longer
            // shown, while the hidden date rubrieken keep their computed values.
            if(!per1)
                AangifteManager.NumericRubriek(170).Reset();
            
            if (!per2)
                AangifteManager.NumericRubriek(171).Reset();
            
            if (!per3)
                AangifteManager.NumericRubriek(172).Reset();
            
            if (!per4)
                AangifteManager.NumericRubriek(173).Reset();
        }
    }
}
