using Velrorel.Biztax.Entities;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Translates internal item ids into the item codes of the return. Each id has at most one
    /// code, while one code may be reached from several ids, as with 400 and 401 both giving "1001
    /// PN".
    /// </summary>
    public class InternalRubriekToAangifteRubriekMapper : IInternalRubriekToAangifteRubriekMapper
    {
        /// <summary>
        /// True only when the switch in GetAangifteRubriek has a case for the id. Use this, not
        /// Map, to tell whether an id is mapped, because Map never returns null.
        /// </summary>
        public bool Has(int rubriekId)
        {
            return GetAangifteRubriek(rubriekId) != null;
        }

        /// <summary>
        /// Never returns null: an unmapped id falls back to its own decimal text, so 999 gives
        /// "999". Many ids map to themselves (1024 gives "1024"), so the result alone cannot show
        /// whether a case matched; check Has when that matters.
        /// </summary>
        public string Map(int rubriekId)
        {
            return GetAangifteRubriek(rubriekId) ?? rubriekId.ToString();
        }

        /// <summary>
        /// Returns null for any id without a case, and both Has and Map depend on that. The codes
        /// are text, not numbers: some carry a " PN" suffix ("1001 PN"), one is in parentheses
        /// ("(1450)") and two end in a letter ("1502a", "1502b"). Callers must not parse them as
        /// integers.
        /// </summary>
        public string GetAangifteRubriek(int rubriekId)
        {
            // C# rejects duplicate case labels, so adding an id that is already listed fails to
            // compile. A code, by contrast, may be returned from any number of cases. Case order
            // has no effect on the result, so entries can be moved between groups freely.
            switch (rubriekId)
            {

                // Most groups in this block pair an id with the next one up, and both give the
                // same code. Several of the second ids (401, 403, 405 and onwards) are the ones
                // listed in KoppelingPlanAndereRubriekenProvider. The first id of each pair is not
                // listed there, yet it maps to the same code.
                case 400: //Kapitaal: gestort hoofdelijk gedeelte
                case 401: //Kapitaal - Rechtspersonenregister
                    return "1001 PN";

                case 402: //Uitgiftepremies
                case 403: //Uitgiftepremies - rechtspersonenregister
                    return "1004";

                case 404: //Opwaarderingsmeerwaarden
                case 405: //Opwaardering - Rechtspersonenregister
                    return "1005";

                case 406: //Herwaarderingsmeerwaarden
                case 407: //Herwaarderingsmeerwaarden - rechtspersonenregi
                    return "1006";

                case 408: //Gestort gedeelte niet opgevraagd kapitaal
                case 409: //Niet opgevraagd kapitaal - Rechtspersonenregiste
                    return "1007";

                case 410: //Eigen aandelen
                case 411: //Eigen aandelen - Rechtpersonenregister
                    return "1008 PN";

                case 390: //Eigen aandelen - Pro rata van het aantal nog niet 5590
                case 391: //Pro rata van het aantal nog niet verkochte eigen aandele 5591
                    return "1012";

                case 412: //Kosten kapitaalverhogingen
                case 413: //Kosten kapitaalverhogingen - Rechtspersonenregister
                    return "1009";

                case 414: //Aandelenbewegingen
                case 415: //Aandelenbewegingen - Rechtspersonenregister
                    return "1010";

                case 426: //Niet opgevraagd kapitaal van rechtspersonen 
                case 427: //Niet opgevraagd aandelenkapitaal van rechtspersonen - rechtspersonenregister
                    return "1011 PN";

                case 416: //Vrijgestelde reserve (Voordelen in aandelen)
                case 417: //Vrijgestelde reserve (Voordelen in aandelen) - Rechtspersonenregister
                    return "1020";

                case 418: //Belaste reserves
                case 419: //Belaste reserves - Rechtspersonenregister
                    return "1021";

                case 420: //Onbeschikbare reserves
                case 421: //Onbeschikbare reserves - Rechtspersonenregister
                    return "1022";

                case 424: //Belangrijke sub reserves (Verkoop in prioriteit'
                case 425: //Belangrijke sub reserves - Rechtspersonenregist
                    return "1023";

                // Each id in this pattern is the plain code plus 1000000 (1001024 = 1024 +
                // 1000000), and both forms give the same code. The same holds for 1125, 1126,
                // 1127, 1128 and 1180 below. Only the offset form 1001127 appears in
                // KoppelingPlanAndereRubriekenProvider.
                case 1024: //Belastingvrije reserves
                case 1001024:
                    return "1024";

                case 1025: //Niet belastbare reserves
                case 1001025:
                    return "1025";

                // 4 and 12 share "1040 PN". 6 carries the same label as 4 but maps to "1051", and
                // 8, 14 and 19 map to other codes again, so go by the id, not the label.
                case 4: //Overgedragen winsten (verliezen)
                case 12: //Overgedragen winsten (verliezen) - Rechtspersonen
                    return "1040 PN";

                case 6: //Overgedragen winsten (verliezen)
                    return "1051";

                case 1006: //Overgedragen winsten, bestaan bij aanvang verslagperiode
                    return "1052";

                case 8: //Overgedragen winsten (verliezen) - fiscaal recht
                    return "1053";

                case 1059: //Overgedragen winst in een ander buitenland land
                    return "1059";

                case 14: //Overgedragen winsten (verliezen) - winsten balansdatum
                    return "1054";

                case 19: //Dividenden over te dragen winsten (verliezen)
                    return "1055";

                case 1058: //Kapitalisatie van reserves
                    return "1058";

                case 1057: //Dividenden
                    return "1057";

                case 1062: //Tantiemes
                    return "1062";

                case 1063: //Overige verdelingen zonder vruchtgebruikdupervn
                    return "1063";

                case 7: //Overgedragen verliezen
                    return "1056";

                case 1067: //Overgedragen verliezen, bestaan bij aanvang verslagperiode
                    return "1067";

                case 9: //Overgedragen verliezen - fiscaal recht
                    return "1061";

                case 10: //Tussenkomst van vennoten in het verlies
                    return "1070 PN";

                case 20: //BTW + RSZ + leningen
                    return "1080 PN";

                // In this block each id from 301 to 315 is paired with one from 316 to 328, and
                // both ids of a pair give the same code. The offset between them is not fixed
                // (301/316 but 311/327), so new pairs cannot be derived by arithmetic.
                case 301: //Voorzieningen voor risico's en kosten - toename
                case 316: //Voorzieningen voor risico's en kosten - afname
                    return "1101";

                case 302: //Achtergestelde leningen - vermeerdering
                case 317: //Achtergestelde leningen - vermindering 4530
                    return "1102";

                case 303: //Aanpassingen aan de inkomsten (kapitalisatie?)
                case 318: //Aanpassingen aan de kosten
                    return "1103";

                case 305: //Inkomsten met betrekking tot vorige boekjaren
                case 320: //Kosten met betrekking tot vorige boekjaren
                    return "1111";

                // 100305 and 100320 carry the labels of 305 and 320 with an addition. They map to
                // "1112", not the "1111" those two give, so the 100000 offset does not keep the
                // code, unlike the 1000000 offset.
                case 100305: //Inkomsten met betrekking tot vorige boekjaren - Reserve voor gebrek aan potentieel
                case 100320: //Kosten met betrekking tot vorige boekjaren - Reserve voor gebrek aan potentieel
                    return "1112";

                case 304: //Meerwaarden op aandelen
                case 319: //Waardeverminderingen op aandelen
                    return "1113";

                case 306: //Meerwaarden op immateriële en materiële vaste ac
                case 321: //Waardeverminderingen op immateriële en materiële
                    return "1114";

                case 311: //Meerwaarden op voorraden en bestellingen in uit
                case 327: //Waardeverminderingen op voorraden en bestelling
                    return "1115";

                case 307: //Terugnemingen van waardeverminderingen
                case 322: //Waardeverminderingen op vorderingen ten opzichte v
                    return "1116";

                case 308: //Schulden voor meer dan één jaar
                case 323: //Kosten van leningen
                    return "1121";

                case 309: //Subsidies evenals andere verschuivingen
                case 324: //Overige investeringsaftrek - vermeerdering
                    return "1122";

                case 1125: //Aanvullend gedeelte van de betaalde BOF-bijdrage
                case 1001125: //Aanvullend gedeelte van de betaalde BOF-bijdrage
                    return "1125";

                case 1126: //Uitsluiting van de aftrek als gevolg van de regionale financieringsbijdragen gestort aan het FIGO
                case 1001126: //Uitsluiting van de aftrek als gevolg van de regionale financieringsbijdragen gestort aan het FIGO
                    return "1126";

                case 1127://Categorie 3/4-vennootschap in Waals Gewest.
                case 1001127:
                    return "1127";

                case 312: //Overige belastingsverschuivingen
                case 328: //Overige investeringsaftrek - verminderingen
                    return "1123";

                case 1128://Categorie 3/4-vennootschap permanente tewerkstelling.
                case 1001128://Categorie 3/4-vennootschap permanente tewerkstelling.
                    return "1128";

                case 310: //Niet aftrekbare taksen
                case 325: //Belastingverhogingen en moratoriuminteresten
                    return "1124";

                case 315: //Niet aftrekbare interesten
                case 326: //Vrijgestelde reserves voortvloeiend uit voordel
                    return "1140";

                case 1180: //CONSO: Verdeling verkregen reserves komende uit bestaande toegestane vrijstelling van afhaalbelasting op intra-groepsdividenden
                case 1001180: //CONSO: Verdeling verkregen reserves komende uit bestaande toegestane vrijstelling van afhaalbelasting op intra-groepsdividenden
                    return "1180";

                case 1201: //Terugnemingen van voorzieningen voor risico's e
                    return "1201";
                case 1202: //Uitkering aan derden van een toen zij mochten
                    return "1202";
                case 1203: //Terugneming van het krediet uitgesteld verwezen
                    return "1203";
                case 1204: //Verwezenlijking van het voordeel van vrijstelling
                    return "1204";
                case 1205: // Niet in Wallonie verworven immateriële vaste activa (mnt.142)
                    return "1205";
                case 1234: // Verworven immateriële vaste activa (mnt.1421, mnt. 1422 en mnt. 1423 (mnt. 156))
                    return "1234";
                case 1206: // Niet in Wallonie verworven materiële vaste activa (mnt.142)
                    return "1206";
                case 1235: // Verworven materiële vaste activa (mnt.1421, mnt. 1422 en mnt. 1423 (mnt. 156))
                    return "1235";
                case 1207: // Terugneming van afschrijvingen en waardeverminderingen op vaste activa
                    return "1207";
                case 1208: // Terugneming van waardeverminderingen op vorderingen
                    return "1208";
                case 1209: // Schuldvermindering en vorderingwissing in overdrachtswinsten
                    return "1209";
                case 1210: // Meerwaarden op aandelen (aard)
                    return "1210";
                case 1211: // Belastingvrije meervaarden op investeringsgoederen (aard)
                    return "1211";
                case 1262: // Winsten voortvloeiend uit inbreng van takken van 5660-activiteiten (mnt.1461, mnt. 1464 en mnt. 156)
                    return "1262";
                case 1212: // Meerwaarden voortvloeiend uit inbreng, fusie, splitsing of opsplitsing (aard)
                    return "1212";
                case 1214: // Investeringstoelagen
                    return "1214";
                case 1215: // Persoonlijke kosten
                    return "1215";
                case 1216: // Verlaging van de normale winstmarge (aard)
                    return "1216";
                case 1217: // Onkostenvergoedingen niet vallend onder de tantièmeregeling
                    return "1217";
                case 1218: // Meermalig belaste inkomsten
                    return "1218";
                case 1233: // Investeringslonen per 01/01/2020
                    return "1233";
                case 1220:  // Vrijstelling roerende voorheffing o.g.v. art. 106, eerste lid, 17°, WIB 92
                    return "1220";
                case 1232: // Aftrek van de taks op de uit het buitenland afkomstige inkomsten (Overeenkomsten ter vermijding van dubbele belasting, mnt.2581)
                    return "1232";
                case 1222: // Niet gekapitaliseerde menselijke kosten (per 31.12.2019)
                    return "1222";
                case 1263: // Yankee bonds (aard)
                    return "1263";
                case 1264: // Gekwalificeerde bedragen in materie van speciale financieringspools
                    return "1264";
                case 1223: // Fiscale boetes, vermeerderingen, intresten en bijhorigheden en sancties bezoldigingsplafond (aard)
                    return "1223";
                case 1236: // Fiscale boeten, vermeerderingen, interesten en bijhorigheden
                    return "1236";
                case 1238: // Niet naleven van de vennootschapsvorm
                    return "1238";
                case 1225: // Kapitaalverhogingsheffingen en intresten IBZ
                    return "1225";
                case 1230: // Tonnagebelasting
                    return "1230";
                case 1231: // Aftrek van de taks op de uit het buitenland afkomstige inkomsten (Uitsluiting bron- en eenheidsberekening)
                    return "1231";
                case 1237: // Dubieuze creanties en de waardevermindering ervan
                    return "1237";
                case 1226: // Commissielonen terbeschikkingstelling
                    return "1226";
                case 1227: // Rentabonificatie voor KMO's en de ondersteuning van de kredietverlening aan de familiale vennootschappen(aard)
                    return "1227";
                case 1228: // Vrijstelling van de roerendevoorheffing o.g.v. art.106, 1e lid, 17°, WIB 92 (aard)
                    return "1228";
                case 1229: // Aftrek van de taks op de uit het buitenland afkomstige inkomsten (Codes aan te vullen)
                    return "1229";
                case 1266: // Over te brengen frictieverlies van investeringsaftrek
                    return "1266";
                case 1239: // Kosten betreffende bedragen van diverse aard onder voorbehoud
                    return "1239";
                case 1240: // Definitieve afsluiting van een liquidatietoestand
                    return "1240";

                // From here the internal id and the code differ. 50 to 53 give "1301" to "1304", a
                // fixed step of 1251 that holds within this group only.
                case 50: //Waardeverminderingen op handelsgoederen
                    return "1301";
                case 51: //Waardeverminderingen op onroerende goederen
                    return "1302";
                case 52: //Waardeverminderingen op vorderingen
                    return "1303";
                case 53: //Overige waardeverminderingen
                    return "1304";

                // 59 gives "1320", while 1321 maps to itself; the two codes are neighbours, but
                // the ids are far apart.
                case 59: //Minderwaarden - 4670 - 4680
                    return "1320";
                case 1321: //Meerwaarden - kapitaalvermeerderingsfaciliteit
                    return "1321";

                case 60: //Minderwaarden op immateriële of materiële vaste activa
                    return "1410 PN";

                case 438: //Minderwaarden op financiële vaste activa bij verkoop<2º
                    return "1411 PN";

                case 62: //Meerwaarden op financiële vaste activa bij verkoop<24
                    return "1412 PN";

                // Ids here run out of order against their codes: 75 gives "1420", 70 gives "1421"
                // and 76 gives "1423", so sorting by id does not sort by code.
                case 75: //Oorspronkelijke waarde ter gelegenheid van inbreng (Al

                    return "1420";

                case 70: //Oorspronkelijke waarde afgeschreven goederenV2P24U04

                    return "1421";

                case 71: //Oorspronkelijke waarde- verworven goederen in Wallonie

                    return "1422";

                case 1425: // Oorspronkelijke waarde- verworven goederen in het Waals Gewest en waarvan de investeringsaftrek (D.I.W.)
                    return "1425";

                case 76: //P 173 - Afgeschreven bedrag
                    return "1423";


                case 1426: // P 174 - Ander afgeschreven bedrag
                    return "1426";

                case 77: //Minderwaarden op investeringsgoederen
                    return "1430 PN";

                case 1429: // Oorspronkelijke waarde verworven goederen buiten Wallen
                    return "1429";

                case 6121: // Oorspronkelijke waarde van verworven onroerende goederen en van de verworven werktuigen en uitrustingen
                    return "6121";

                case 6122: // Afgeschreven bedragen met betrekking tot de verworven onroerende goederen en werktuigen en uitrustingen
                    return "6122";

                // These nine-digit ids end in the four-digit code followed by one more digit, so
                // 201914311, 201914312 and 201914313 all give "1431 PN". They stay below the int
                // maximum of 2147483647, so they fit the int parameter.
                case 201914311: //Octrooien en rechten op uitvindingen toegekend in Belgie
                case 201914312: //Doorgelaste onkosten voor het verkrijgen en het behoud van het octrooi toegekend in Belgie
                case 201914313: //Toegekende belastingkrediet bij beperking van het effectieve tarief van de vennootschapsbelasting
                    return "1431 PN";

                case 202014851:
                    return "1485";

                case 202014861:
                case 202014863:
                    return "1486 PN";

                case 202014871:
                case 202014872:
                case 202014873:
                    return "1487 PN";

                case 202014901: //Liquiditeits- of vermogensvoordeel dat aan de vennootschap wordt verleend in haar hoedanigheid van vennoot
                case 202014902: //Verworpen voordeel
                case 202014903: //Beroepswijze
                    return "1490 PN";

                case 201914321: //Aanvraag vóór 1 juli 2019 toegekend in het Brussels Hoofdstedelijk Gewest op verworven of op dynamisch gehuurde, gelijkgestelde situatie of geactiveerde uitgaven voor octrooien en rechten op uitvindingen
                case 201914322: //Besliste toekenning vóór 1 juli door de administratie
                    return "1432";

                case 201914331: //Verzoek vóór 1 juli van de vennootschap in het Brussels Hoofdstedelijk Gewest ingeschreven als directeur of (mede)doordrager van het minimumbedrag van de activabelegging
                case 201914332: //Besliste toekenning vóór 1 juli 2019 door de administratie
                    return "1433";

                case 201914341: //Aanvraag vóór 1 juli 2019 toegekend in het Brussels Hoofdstedelijk Gewest naar aanleiding van de goedkeuring door het BISA van een activabelegging voor milieu-innovatieve projecten
                case 201914342: //Besliste toekenning vóór 1 juli 2019 door het BISA
                    return "1434";

                case 201914391: //Afzonderlijk bestedingsplafond waarvoor de aanvraag vóór 1 juli 2019 in het BHG werd ingediend
                case 201914392: //Besliste bestedingsplafond vóór 1 juli 2019 door de administratie in het BHG
                    return "1439";

                case 201914371: //Aanvraag vóór 1 juli 2019 in het Vlaamse Gewest
                    return "1437";

                case 202014451: //Aangevraagd (Waals Gewest)
                case 202014452: //Besliste toekenning (Waals Gewest)
                    return "1445";

                case 201914401: //Aanvraag (het Waals Gewest)
                case 201914402: //Besliste toekenning vóór 1 juli 2019 (het Waals Gewest)
                    return "1440";

                case 201914351: //Aanvraag vóór 1 juli 2019 (het Waals Gewest)
                case 201914352: //Besliste toekenning vóór 1 juli 2019 (het Waals Gewest)
                    return "1435";

                case 201914411: //Aanvraag vóór 1 juli 2019 met betrekking tot de losstaande uitgaven voor de vernieuwing van kosten van private beveiliging ten aanzien van poging tot criminaliteit
                case 201914412: //Besliste toekenning vóór 1 juli 2019 met betrekking tot de losstaande uitgaven voor de vernieuwing van kosten van private beveiliging ten aanzien van poging tot criminaliteit
                    return "1441";

                case 201914421: //Aanvraag vóór 1 juli 2019 (het Vlaams Gewest)
                case 201914422: //Besliste toekenning vóór 1 juli 2019 (het Vlaams Gewest)
                    return "1442";

                case 201914361: //Aanvraag vóór 1 juli 2019 met betrekking tot de verkrijging of vervaardiging van milieu-investeringen (Waals Gewest)
                case 201914362: //Besliste toekenning vóór 1 juli 2019 (Waals Gewest)
                    return "1436";

                case 201914431: //Aanvraag vóór 1 juli 2019 met betrekking tot de verkrijging of vervaardiging van investeringen inzake uitzendingen van de media-ondernemingen (Vlaams Gewest)
                case 201914432: //Besliste toekenning vóór 1 juli 2019 (Vlaams Gewest)
                    return "1443";

                case 201914441: //Aanvraag vóór 1 juli 2019 (AMB)
                case 201914442: //Besliste toekenning voorl juli 2019 (AMB)
                    return "1444";

                case 201914501:
                case 201914502:
                    return "1450";
                // 20191450 has eight digits and is a different id from 201914501 and 201914502
                // above. It gives "(1450)" with parentheses, not "1450".
                case 20191450:
                    return "(1450)";

                // The eight-digit ids in this block end directly in the code, with no extra digit,
                // so 20191460 gives "1460" and 20191461 gives "1461".
                case 20191460: //Overgedragen frictieverliezen van investeringsaftrek
                    return "1460";

                case 20191461: //Aftrek van overgedragen frictieverliezen (art. 44) 
                    return "1461";

                case 1627: //Afschrijvingen voorvloeiend uit inbreng van takken van 5500-activiteiten
                    return "1627";

                case 20191466: //Vrijstelling van roerende voorheffing (aanvraag, met name van aandelen of als intra-gp)
                    return "1466";

                case 1473: //Verworpen of nog niet besliste verworpen investeringsvoordelen
                    return "1473";

                case 1477: //Verworpen voordelen in te trekken: overige bestedingsplatfonds (aard)
                    return "1477";

                case 1468: //Overgedragen frictieverliezen (aard)
                    return "1468";

                case 1469: //Frictieverliezen, aftrok zich tijdens het aanslagjaar uit
                    return "1469";

                case 1474: //Toegekend op aanvraag
                    return "1474";

                case 1475: //Toegekend op aanvraag (bijzondere voordelen)
                    return "1475";

                case 20191472: //Verworpen voordelen toegekend na aanvraag 
                    return "1472";

                case 1476: //Gewone voordelen toegekend zonder verplichte aani
                    return "1476";

                case 20191481: //Mogelijk bijkomend bedrag rijd in het kader van de vrijstelling van de brandstofkaarten
                    return "1481";

                case 1496: //Belasting voor bijkomende belastbaarheid van RVV 2e schijf en van de ANTIMIS
                    return "1496";

                case 1506: //Roerende inkomsten met het tarief van de roere
                    return "1506";

                case 1507:
                    return "1507";

                case 1521: //verdeling van voordelen van alle aard-Belasting
                    return "1521";

                case 1522: //verdeling van voordelen van alle aard-Bijdrag
                    return "1522";

                // The letters run against the ids: 123 gives "1502a" and 122 gives "1502b".
                case 123: //Belastbare reserves rechtstreeks belast tegen 35
                    return "1502a";
                case 122: //Belastbare reserves rechtstreeks belast tegen 25
                    return "1502b";

                case 124: //Code door ons moederhuis voorbehouden
                    return "1503";

                case 1508: //Milieubijdrage 6%
                    return "1508";

                case 125: //Definitief belaste inkomsten (ex taxata) - Bele
                    return "1511";

                case 126: //Definitief belaste inkomsten (ex taxata) - Niet
                    return "1512";

                case 128: //Definitieve belastingafrekening.
                    return "1513";

                case 1532: // Uitkeringen aan derden van een toen zij mochten belastbare reserve
                    return "1532";


                case 90: //Ambtshalve belaste goedkeuringspremies
                    return "1601";

                case 91: //Ambtshalve belaste aanwervingspremies
                    return "1602";

                case 92: //Vermindering koopkracht
                    return "1603";

                case 94: //Kosten met betrekking tot sierplanten
                    return "1604";

                case 1607: //Premies voor het aanleggen en onderhouden van bos
                    return "1607";

                case 1606: //Loodsen en gL: het effectief bedrag gespendeerd ter ontwikkeling van informatie en het invoeren van het btw-facturering en btw-betaling op de elektronische schuldvordering
                    return "1606";

                case 95: //Loodsen en gl: het effectief bedrag gespendeerd te
                    return "1605";

                // 201196 gives "1610", a code its digits do not contain. The codes 1621 to 1626
                // that follow map to themselves.
                case 201196: //Toekenning van een rente + pensioentoelage + werkverslaving
                    return "1610";

                case 1621: //Bedrag gevormd door de toekenning van een rente voor een fysiek integriteitsverlies
                    return "1621";

                case 1622: //Bedrag gevormd door de toekenning van een pensioentoelage
                    return "1622";

                case 1623: //Bedrag gevormd door de toekenning van een zakelijk recht waarvan het jaarlijks netto-equivalent bedrag gemiddeld meer dan 12.500 EUR bedraagt op grond van de wisselkoers van 13 februari
                    return "1623";

                case 1625: //Bedrag gevormd door de toekenning van een werkverslaving
                    return "1625";

                case 1626: //Gestorte bijdragen en premies voor de collectieve werkverslaving in het Vlaamse Gewest
                    return "1626";

                // Each id from 460 to 469 is paired with the id 20 higher (480 to 489), and the
                // pairs give consecutive codes "1631" to "1640". All of 460 to 469 share one
                // label, so only the id tells them apart.
                case 460: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 480: //Samengevoegde verliezen
                    return "1631";

                case 461: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 481: //Samengevoegde verliezen - aparte lijn
                    return "1632";

                case 462: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 482: //Samengevoegde verliezen - overnemende vennootschap uit een fusie
                    return "1633";

                case 463: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 483: //Belaste reserves - overnemende vennootschap uit een fusie
                    return "1634";

                case 464: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 484: //Belaste reserves - aparte lijn
                    return "1635";

                case 465: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 485: //Belaste reserves
                    return "1636";

                case 466: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 486: //Waardeverminderingen op deelnemingen in vennootschappen buiten de gE - Overnemende vennootschap uit een fusie
                    return "1637";

                case 467: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 487: //Waardeverminderingen op deelnemingen in vennootschappen buiten de gE - Overnemende vennootschap uit splitsing tak
                    return "1638";

                case 468: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 488: //Waardeverminderingen op deelnemingen in vennootschappen buiten de gE - Overnemende vennootschap uit splitsing volle
                    return "1639";

                case 469: //Truste - samengevoegde verliezen en fiscaal belastbaar bedrag van de belaste reserves
                case 489: //Waardeverminderingen op deelnemingen in vennootschappen buiten de gE - Quotiteitsvermindering truste 11,50% t.h.v. A13.12 - OVEREENKOMST
                    return "1640";

                // 474/494 follow the same plus-20 pairing as 460 to 469 and give "1643". 473/493
                // below give "1650".
                case 474: //Waardeverminderingen op deelnemingen in vennootschappen binnen de gE
                case 494: //Waardeverminderingen op deelnemingen in vennootschappen binnen de gE
                    return "1643";

                // 16451 and 16452 are the code 1645 times ten plus 1 or 2. 16461 and 16462 below
                // follow the same rule and give "1646".
                case 16451: //Bijdragen van de overnemende VBF uit de vennootschap met kunstmatige constructies
                case 16452: //In verband met u 478-468: truste - waardeverminderingen op deelnemingen in vennootschappen buiten de gE - Bijdragen van de overnemende versus de overneming
                    return "1645";

                case 16461: //In verband met u 479-469: truste - waardeverminderingen op deelnemingen in vennootschappen buiten de gE - het gecumuleerde netto-bedrag  van 2002 tot lopend belastbaar tijdperk ingevolge vrijstelling van baten en gelijkgestelde kapitaalaandelen
                case 16462: //Truste - fiscaal belastbaar bedrag van de belaste reserves. Belaste reserves door vrijstelling van meerwaarden in later tijdperken
                    return "1646";

                case 473: //Truste - waardeverminderingen op niet-kwalificerende aandelen van KMO'S
                case 493: //Fiscaal belastbaar bedrag van de belaste reserves. Belaste reserves door vrijstelling van meerwaarden van KMO-AANDELEN in vroegere of het huidige tijdperk
                    return "1650";

                case 262: //Voordelen van alle aard toegekend aan bestuurders of zaakvoerders van minder dan 5%
                    return "1701";

                case 263://Vergoedingskosten van aandelen
                    return "1702";

                case 264://tantièmes, gewaarborgde inkomsten en presentiegf
                    return "1703";

                case 265: //Vergoedingskosten van aandelen - Voordelen, waarvan
                    return "1704";

                // In the 1721 to 1725 range, 235 and 237 give "1721" and "1722", while 1723, 1724
                // and 1725 map to themselves. Both numbering styles coexist for neighbouring
                // codes.
                case 235: //Vergoedingskosten van aandelen
                    return "1721";

                case 1725: //KB1992 DKI Bijkomende vergoedingen 12% - kosten vervallen sinds 01/01/2019
                    return "1725";

                case 1723: //Doelvermogen - Vergoedingskosten van aandelen - aanwervingskosten
                    return "1723";

                case 237: //Kosten ter gelegenheid van de omvorming of van aa
                    return "1722";

                case 1724: //KB 1992 DKI retributie Doelvermogen - Bijkomen
                    return "1724";

                case 238: //Liquidatoren en tarificatoren, Werkloosheidsverg
                    return "1730";

                case 1711: //Buitengewone kosten in verband met werknemers waarvan het loon herleid werd (WG)
                    return "1711";

                case 1712: //Buitenge vergoedingen voor dringende arbeid in de sector van de bouwwerken (WG)
                    return "1712";

                case 1754: //Buitengewone vergoedingen voor herstel van materiaal dat het voorwerp heeft uitgemaakt van werkzaamheden verricht in opdracht van openbare besturen (WG)
                    return "1754";

                case 1753: //Buitengewone kosten voortvloeiend uit de toepassing van het systeem van sluitingsvergoedingen die zijn uitg voor de 24 e dag vanaf de aanvraag tot vrijstelling (WG)
                    return "1753";

                case 497: //Belastbare ontvangsten uit de vlottende onverdeelde
                    return "1801";

                case 1802: //Ontvangsten voortvloeiend uit de toepassing van het systeem van sluitingsvergoedingen die zijn uitgegaan voor de dag vanaf de aanvraag tot vrijstelling
                    return "1802";

                case 175: //Geschorste of over te schrijven waardeverminderingen met name: op niet-afgeschreven voorraden
                    return "1810";

                case 170: //Samengevoegde kosten enerzijds en samengevoegde baten, gelijkgestelde kapitaalaandelen, en kapitaalaandelen enanderzijds, voor belastbare tijdperken vo
                    return "1811";

                case 171: //Samengevoegde kosten enerzijds en samengevoegde baten, gelijkgestelde kapitaalaandelen, en kapitaalaandelen enanderzijds, voor belastbare tijdperken vo
                    return "1812";

                case 172: //Samengevoegde kosten enerzijds en samengevoegde baten, gelijkgestelde kapitaalaandelen, en kapitaalaandelen enanderzijds, voor belastbare tijdperken vo
                    return "1813";

                case 173: //Samengevoegde kosten enerzijds en samengevoegde baten, gelijkgestelde kapitaalaandelen, en kapitaalaandelen enanderzijds, voor belastbare tijdperken vo
                    return "1814";

                case 186: //Waardeverminderingen op niet-afgeschreven voorraden overzijds en waardeverminderingen op deelnemingen en op gelijkgestelde kapitaalaandelen overzijds voor aanslagjaar 2003 (I-2002)
                    return "1830";

                // 182, 183 and 184 have no label. Their codes, "1831" to "1833", are the range
                // that the label of 1834 refers to.
                case 182:
                    return "1831";

                case 183:
                    return "1832";

                case 184:
                    return "1833";

                case 1834: //niet-behandelde waardeverminderingen op deelnemingen op gelijkgestelde aandelen (aparte vermelding: rubriek 1831 t/m 1833)
                    return "1834";

                case 199: //Belastbare KMO-bedrijfsinvesteringsreserve 2018
                    return "1840";

                case 187: //Geschorste waardeverminderingen die overzijds moeten worden overgeschreven: In 2009 uitsluiting van de belastingheffingsgrondslag van de in 2002 samengevoegde winsten ten belope van het netto-bedrag van de overdrachten van hetvrijgestelde doelvermogen (+ kapitaalaandelen)
                    return "1841";

                case 188: //Waardeverminderingen op quasi-doelgroepaandelen 1842 Geschorste waardeverminderingen (+ kapitaalaandelen) die overzijds moeten worden overgeschreven: In 2010 het gecumuleerde netto-bedrag geboekt in 2002
                    return "1842";

                case 190: //Geschorste waardeverminderingen die overzijds moeten worden overgeschreven: In 2010 het gecumuleerde netto-bedrag van het gedeelte dat onder de vrijstelling valt van : ontvangsten voortvloeiend uit de inbreng van de sectoren "Doelvermogen - Doelgroepaandelen", van de gelijkgestelde kapitaalaandelen overeenkomstig de wet van 25 april 2002 houdende belastingsverschuivingen
                    return "1843";
                case 192:  //Geschorste waardeverminderingen die overzijds moeten worden overgeschreven: In 2011 het gecumuleerde netto-bedrag geboekt in 2002
                    return "1844";
                case 194:  //Geschorste waardeverminderingen die overzijds moeten worden overgeschreven: In 2011 het gecumuleerde netto-bedrag van het gedeelte dat onder de vrijstelling valt van : ontvangsten voortvloeiend uit de inbreng van de sectoren "Doelvermogen - Doelgroepaandelen", van de gelijkgestelde kapitaalaandelen overeenkomstig de wet van 25 april 2002
                    return "1845";
                case 195: //Geschorste waardeverminderingen op kapitaalaandelen geboekt in 2002
                    return "1846";
                case 198: //Waardeverminderingen op overige kapitaalaandelen
                    return "1850";

                case 1864: //Belastbare KMO-bedrijfsinvesteringsreserve 2019
                    return "1864";

                case 1868: //Fractieverlies
                    return "1868";

                case 1869: //Bedrag van de investeringsaftrek waarop verzaakt wordt tot het beloop van het in aanmerking genomen fractieverlies
                    return "1869";

                case 1880: //Dubbele openingsbalans binnen dezelfde fiscale periode als gevolg van een van de volgende verrichV4
                    return "1880";

                // 268, 267, 261 and 251 give "1871" to "1874" in that order, so the ids fall as
                // the codes rise.
                case 268: //Belastbare ontvangsten uit de vlottende ondoorlucht 1871
                    return "1871";

                case 267: //Verkopen en diensten van alle aard aan buitenlandse l
                    return "1872";

                case 261: //Transfertprijzen - Buitenlandse tewerkstelling - Beta
                    return "1873";

                case 251: //Gekapitaliseerde toekenningen uit gronden van het per
                    return "1874";

                case 1877: //Verbeteringswerkzaamheden
                    return "1877";

                case 1878: //Vermeerderingen en volledige kosten gedragen door de
                    return "1878";

                case 1901: //Waardeverminderingen voortvloeiend uit een faillissement
                    return "1901";

                case 1902: //Kredietverlening onderworpen aan voorwaarden
                    return "1902";
            }
            // Reached only when no case matched. This null is what makes Has false and sends Map
            // to its fallback.
            return null;

        }
    }
}
