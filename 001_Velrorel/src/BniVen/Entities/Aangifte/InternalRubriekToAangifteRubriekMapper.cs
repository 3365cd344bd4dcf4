/*
 * Translates internal integer rubriek ids into string rubriek codes. GetAangifteRubriek holds the
 * whole table as one switch and returns null for ids it does not list; Has and Map are thin
 * wrappers over it, so the switch is the single place to change when a code is added. Map never
 * returns null and falls back to the id's own digits, so callers that must tell mapped from
 * unmapped ids should ask Has first. The class has no state, and the table is many-to-one: several
 * ids can yield the same code.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.BniVen.Entities.Aangifte
{
	/// <summary>
	/// Has no fields, so the same id always gives the same answer from any instance.
	/// </summary>
	public class InternalRubriekToAangifteRubriekMapper : IInternalRubriekToAangifteRubriekMapper
	{
		/// <summary>
		/// True exactly when the switch has a case for the id; for example, Has(6) is true and
		/// Has(5) is false. It runs the same lookup as Map, so the two never disagree.
		/// </summary>
		public bool Has(int rubriekId)
		{
			return GetAangifteRubriek(rubriekId) != null;
		}

		/// <summary>
		/// Returns the table code when there is one, otherwise the id as decimal text: Map(6) gives
		/// "1051" and Map(5) gives "5". Because of the fallback, an unmapped id looks like a mapped
		/// one whose code equals its own digits, as with Map(1201), which also gives "1201".
		/// </summary>
		public string Map(int rubriekId)
		{
			// val is null only for unlisted ids, since no case returns null.
			string val = GetAangifteRubriek(rubriekId);

			return val ?? rubriekId.ToString();
		}

		/// <summary>
		/// Haalt de corresponderende biztaxrubriek voor de opgegeven rubriek op.
		/// </summary>
		public string GetAangifteRubriek(int rubriekId)
		{
		    // Case labels must be distinct, so each id has at most one code, but codes repeat
		    // across groups of ids, as noted below. Case order has no effect on the result, and
		    // the method returns null only when no label matches.
		    switch (rubriekId)
		    {
                // The listed ids from 396 to 427 come in consecutive even/odd pairs that share one
                // code; for example, 398 and 399 both give "2002". 426 and 427 appear out of
                // numeric order but follow the same rule.
                case 398:
                case 399:
                    return "2002";
                case 400:
                case 401:
                    return "2003";
                case 402:
                case 403:
                    return "1004";
                case 406:
                case 407:
                    return "1006";
                case 408:
                case 409:
                    return "1007";
                // Some codes carry a " PN" suffix that is part of the returned string; callers
                // comparing codes must include it, so 410 gives "1008 PN", not "1008".
                case 410:
                case 411:
                    return "1008 PN";
                case 412:
                case 413:
                    return "1009";
                case 414:
                case 415:
                    return "1010";
                case 426:
                case 427:
                    return "1011 PN";
                case 416:
                case 417:
                    return "1020";
                case 418:
                case 419:
                    return "1021";
                case 420:
                case 421:
                    return "1022";
                case 424:
                case 425:
                    return "1023";
                case 396:
                case 397:
                    return "1025";
                // 4 and 12 share "1040 PN"; the other small ids here map one to one, and ids such
                // as 1059 return their own digits.
                case 4:
                case 12:
                    return "1040 PN";
                case 6:
                    return "1051";
                case 1006:
                    return "1052";
                case 8:
                    return "1053";
                case 1059:
                    return "1059";
                case 14:
                    return "1054";
                case 19:
                    return "1055";
                case 1058:
                    return "1058";
                case 1057:
                    return "1057";
                case 1062:
                    return "1062";
                case 1063:
                    return "1063";
                case 7:
                    return "1056";
                case 1067:
                    return "1067";
                case 10:
                    return "1070 PN";
                case 20:
                    return "1080 PN";
                // Ids 301 to 328 form pairs that share a code; for example, 301 and 316 both give
                // "1101". The distance within a pair is not constant: 311 pairs with 327.
                case 301:
                case 316:
                    return "1101";
                case 302:
                case 317:
                    return "1102";
                case 303:
                case 318:
                    return "1103";
                case 305:
                case 320:
                    return "1111";
                // 100305 and 100320 are 305 and 320 plus 100000, yet they give "1112" rather than
                // the "1111" of 305 and 320.
                case 100305:
                case 100320:
                    return "1112";
                case 304:
                case 319:
                    return "1113";
                case 306:
                case 321:
                    return "1114";
                case 311:
                case 327:
                    return "1115";
                case 307:
                case 322:
                    return "1116";
                case 308:
                case 323:
                    return "1121";
                case 309:
                case 324:
                    return "1122";
                // Each code from 1125 to 1128 is reached both from the id itself and from the id
                // plus 1000000, for example 1125 and 1001125.
                case 1125:
                case 1001125:
                    return "1125";
                case 1126:
                case 1001126:
                    return "1126";
                case 1127:
                case 1001127:
                    return "1127";
                case 312:
                case 328:
                    return "1123";
                case 1128:
                case 1001128:
                    return "1128";
                case 310:
                case 325:
                    return "1124";
                case 315:
                case 326:
                    return "1140";
                // From here most cases return the id's own digits, which Map would also produce by
                // fallback; listing them still matters because Has returns true only for listed
                // ids.
                case 1201:
                    return "1201";
                case 1202:
                    return "1202";
                case 1203:
                    return "1203";
                case 1204:
                    return "1204";
                case 1205:
                    return "1205";
                case 1234:
                    return "1234";
                case 1206:
                    return "1206";
                case 1235:
                    return "1235";
                case 1207:
                    return "1207";
                case 1208:
                    return "1208";
                case 1209:
                    return "1209";
                case 1210:
                    return "1210";
                case 1211:
                    return "1211";
                case 1262:
                    return "1262";
                case 1212:
                    return "1212";
                case 2213:
                    return "2213";
                case 1214:
                    return "1214";
                case 1215:
                    return "1215";
                case 1216:
                    return "1216";
                case 1217:
                    return "1217";
                case 1218:
                    return "1218";
                case 1233:
                    return "1233";
                case 1220:
                    return "1220";
                case 1232:
                    return "1232";
                case 1222:
                    return "1222";
                case 1263:
                    return "1263";
                case 1264:
                    return "1264";
                case 1223:
                    return "1223";
                case 1236:
                    return "1236";
                case 1225:
                    return "1225";
                case 1230:
                    return "1230";
                case 1231:
                    return "1231";
                case 1226:
                    return "1226";
                case 1227:
                    return "1227";
                case 1228:
                    return "1228";
                case 1229:
                    return "1229";
                case 1266:
                    return "1266";
                case 1239:
                    return "1239";
                case 1240:
                    return "1240";
                // As above, the PN suffix is attached to some codes and not to their neighbours:
                // 2401 and 2402 have it, 2403 does not.
                case 2401:
                    return "2401 PN";
                case 2402:
                    return "2402 PN";
                case 2403:
                    return "2403";
                case 1410:
                    return "1410 PN";
                case 1411:
                    return "1411 PN";
                case 1412:
                    return "1412 PN";
                case 1420:
                    return "1420";
                case 1421:
                    return "1421";
                case 1422:
                    return "1422";
                case 1425:
                    return "1425";
                case 1423:
                    return "1423";
                case 1426:
                    return "1426";
                case 1430:
                    return "1430 PN";
                case 1429:
                    return "1429";
                case 6121:
                    return "6121";
                case 6122:
                    return "6122";
                // Eight-digit ids map to their last four digits; for example, 20191432 gives
                // "1432" and 20201445 gives "1445". This is written out case by case, not
                // computed, so a new id of this form needs its own case.
                case 20191432:
                    return "1432";
                case 20191433:
                    return "1433";
                case 20191434:
                    return "1434";
                case 20191439:
                    return "1439";
                case 20191437:
                    return "1437";
                case 20201445:
                    return "1445";
                case 20191440:
                    return "1440";
                case 20191435:
                    return "1435";
                case 20191441:
                    return "1441";
                case 20191442:
                    return "1442";
                case 20191436:
                    return "1436";
                case 20191443:
                    return "1443";
                case 20191444:
                    return "1444";
                case 20191450:
                    return "1450";
                case 20191460:
                    return "1460";
                case 20191461:
                    return "1461";
                case 1627:
                    return "1627";
                // These eight-digit ids produce codes that shorter ids also produce: 20191421 and
                // 1421 both give "1421", and the same holds for 1422, 1206, 1235 and 1233, so for
                // those codes Map cannot be reversed to a single id.
                case 20191421:
                    return "1421";
                case 20191422:
                    return "1422";
                case 20191206:
                    return "1206";
                case 20191235:
                    return "1235";
                case 20191233:
                    return "1233";
                case 20191466:
                    return "1466";
                case 1473:
                    return "1473";
                case 1477:
                    return "1477";
                case 1468:
                    return "1468";
                case 1469:
                    return "1469";
                case 1474:
                    return "1474";
                case 1475:
                    return "1475";
                case 20191472:
                    return "1472";
                case 1476:
                    return "1476";
                case 20191481:
                    return "1481";
                case 2496:
                    return "2496";
                case 6612:
                    return "6612";
                case 1506:
                    return "1506";
                case 1507:
                    return "1507";
                case 1521:
                    return "1521";
                case 1522:
                    return "1522";
                case 1532:
                    return "1532";
                case 1601:
                    return "1601";
                case 1602:
                    return "1602";
                case 1603:
                    return "1603";
                case 1604:
                    return "1604";
                case 1607:
                    return "1607";
                case 1606:
                    return "1606";
                case 1605:
                    return "1605";
                case 1610:
                    return "1610";
                case 1621:
                    return "1621";
                case 1622:
                    return "1622";
                case 1623:
                    return "1623";
                case 1625:
                    return "1625";
                case 1626:
                    return "1626";
                // Ids 480 to 489 map to the consecutive codes 1631 to 1640, but the next entries
                // break the sequence: 494 gives "1643" and 493 gives "1650".
                case 480:
                    return "1631";
                case 481:
                    return "1632";
                case 482:
                    return "1633";
                case 483:
                    return "1634";
                case 484:
                    return "1635";
                case 485:
                    return "1636";
                case 486:
                    return "1637";
                case 487:
                    return "1638";
                case 488:
                    return "1639";
                case 489:
                    return "1640";
                case 494:
                    return "1643";
                case 493:
                    return "1650";
                case 1701:
                    return "1701";
                case 1702:
                    return "1702";
                case 1703:
                    return "1703";
                case 1704:
                    return "1704";
                case 1721:
                    return "1721";
                case 2725:
                    return "2725";
                // Id 1436 returns the parenthesised "(1436)", while 20191436 returns plain "1436";
                // the parentheses are part of the string.
                case 1436:
                    return "(1436)";
                case 1722:
                    return "1722";
                case 2724:
                    return "2724";
                case 1730:
                    return "1730";
                case 1711:
                    return "1711";
                case 1712:
                    return "1712";
                case 2754:
                    return "2754";
                // Here the code is not the id's digits: 497 gives "2801" and 1802 gives "2802".
                case 497:
                    return "2801";
                case 1802:
                    return "2802";
                // 175 comes first and gives "1810"; 170 to 173 then give "1811" to "1814".
                case 175:
                    return "1810";
                case 170:
                    return "1811";
                case 171:
                    return "1812";
                case 172:
                    return "1813";
                case 173:
                    return "1814";
                case 1830:
                    return "1830";
                case 1831:
                    return "1831";
                case 1832:
                    return "1832";
                case 1833:
                    return "1833";
                case 1840:
                    return "1840";
                case 1841:
                    return "1841";
                case 1842:
                    return "1842";
                case 1843:
                    return "1843";
                case 1844:
                    return "1844";
                case 1845:
                    return "1845";
                case 1846:
                    return "1846";
                case 2847:
                    return "2847";
                case 2848:
                    return "2848";
                case 2849:
                    return "2849";
                case 1850:
                    return "1850";
                case 1864:
                    return "1864";
                case 1877:
                    return "1877";
                case 2878:
                    return "2878";
                case 2868:
                    return "2868";
                case 2869:
                    return "2869";
                case 2880:
                    return "2880";
                case 2871:
                    return "2871";
                case 1872:
                    return "1872";
                case 1873:
                    return "1873";
                case 1874:
                    return "1874";
                case 2875:
                    return "2875";
                case 2876:
                    return "2876";
		    }
		    // Null signals an unlisted id; Has turns it into false and Map into the id's digits.
		    return null;
		}
	}
}
