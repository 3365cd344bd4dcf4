/*
 * Builds a new rubriek collection for version 14 from a version 13 collection. Only the ids
 * handled below are carried over, and any other rubriek in the input is left out of the result.
 * Most entries move to a new id, either by a fixed offset or by an explicit pair, while a few keep
 * their id and value type. Some rubrieken are read directly by key after the loop. The fiscal year
 * dates are passed through BoekjaarConverter.
 */
using System;
using NLog;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Versioning.AangifteRubriekenVersions
{
  public class OvernameAangifteIjrVersionLogic : AangifteVersionConverterBase
  {
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    public OvernameAangifteIjrVersionLogic()
      : base(new Version(13, 0), new Version(14, 0))
    {
    }

    public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
    {
      var converted = new RubriekBaseCollection();

      foreach (IRubriekBase item in rubriekCollection.Values)
      {
        // Both readings are taken for every item, but each case uses at most one of them.
        var valueAsNumeric = GetRubriekNumericValue(item);
        var valueAsBool = GetBoolValue(item);
        switch (item.Id)
        {
          case 316:
          case 317:
          case 318:
          case 319:
          case 320:
          case 321:
          case 322:
          case 323:
          case 324:
          case 325:
          case 100320:
            // Each of these ids is shifted down by 15, so 316 becomes 301 and 100320 becomes
            // 100305.
            converted.AddRubriek(item.Id - 15, valueAsNumeric);
            break;

          case 326:
            converted.AddRubriek(315, valueAsNumeric);
            break;
          case 327:
            converted.AddRubriek(311, valueAsNumeric);
            break;
          case 328:
            converted.AddRubriek(312, valueAsNumeric);
            break;

          case 1001125:
            converted.AddRubriek(1125, valueAsNumeric);
            break;
          case 1001126:
            converted.AddRubriek(1126, valueAsNumeric);
            break;
          case 1001127:
            converted.AddRubriek(1127, valueAsNumeric);
            break;
          case 1001128:
            converted.AddRubriek(1128, valueAsNumeric);
            break;

          case 1712:
            converted.AddRubriek(1711, valueAsNumeric);
            break;

          case 401:
          case 403:
          case 405:
          case 407:
          case 409:
          case 411:
          case 413:
          case 415:
          case 417:
          case 419:
          case 421:
          case 425:
          case 427:
            // Each odd id moves to the even id just below it, so 401 becomes 400 and 427 becomes
            // 426.
            converted.AddRubriek(item.Id - 1, valueAsNumeric);
            break;

          case 1001024:
            converted.AddRubriek(1024, valueAsNumeric);
            break;
          case 1001025:
            converted.AddRubriek(1025, valueAsNumeric);
            break;
          case 391:
            converted.AddRubriek(390, valueAsNumeric);
            break;

          case 498:
          case 499:
            // These keep their id, and the explicit cast requires the stored value to be a
            // DateTime.
            converted.AddRubriek(item.Id, (DateTime)item.Value);
            break;
          case 497:
            converted.AddRubriek(item.Id, valueAsBool);
            break;

          case 1496:
            converted.AddRubriek(item.Id, valueAsBool);
            break;
        }
      }

      if (rubriekCollection.ContainsKey(265))
      {
        // These direct casts require the stored rubriek to be a RubriekBase<double>; a rubriek of
        // any other type throws InvalidCastException.
        var value = ((RubriekBase<double>)rubriekCollection[265]).Value;
        converted.AddRubriek(262, value);
      }

      if (rubriekCollection.ContainsKey(238))
      {
        var value = ((RubriekBase<double>)rubriekCollection[238]).Value;
        converted.AddRubriek(235, value);
      }

      if (rubriekCollection.ContainsKey(1712))
      {
        var value = ((RubriekBase<double>)rubriekCollection[1712]).Value;
        converted.AddRubriek(1711, value);
      }

      // Both dates must be present. The converter returns the new start and end dates as a pair,
      // and they are written back under 495 and 496.
      if (rubriekCollection.ContainsKey(495) && rubriekCollection.ContainsKey(496))
      {
        var aanvangBoekjaar = ((RubriekBase<DateTime>)rubriekCollection[495]).Value;
        var einddatumBoekjaar = ((RubriekBase<DateTime>)rubriekCollection[496]).Value;
        var boekjaren = new BoekjaarConverter().ConvertBoekjaar(aanvangBoekjaar, einddatumBoekjaar);
        converted.AddRubriek(495, boekjaren.Item1);
        converted.AddRubriek(496, boekjaren.Item2);
      }

      if (rubriekCollection.ContainsKey(97001))
      {
        // The value is written as the text 2021, whatever the incoming value was.
        converted.AddRubriek(97001, 2021.ToString());
      }

      return converted;
    }

  }
}
