/*
 * Converts a declaration's rubrieken from version 13.0 to 14.0 by building a new collection rather
 * than editing the input. Only rubrieken 498 and 499, the 495/496 fiscal-year pair and 97001 carry
 * over; every other rubriek is dropped.
 */
using System;
using System.Linq;
using Velrorel.Rpb.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Versioning;

namespace Velrorel.Rpb.Versioning.AangifteRubriekenVersions
{
    public class AangifteRpbVersionLogic : AangifteVersionConverterBase
  {
    private readonly Func<RubriekBaseCollection, RubriekBaseCollection> _convertToAjrToAjr;

    private AangifteRpbVersionLogic(Version from,
      Version to, Func<RubriekBaseCollection, RubriekBaseCollection> convertToAjr)
      : base(from, to)
    {
      _convertToAjrToAjr = convertToAjr;
    }

    #region Implements
    public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
      => _convertToAjrToAjr(rubriekCollection);
    #endregion

    /// <summary>
    /// Each access returns a new converter instance wired to ConvertBoekjaar.
    /// </summary>
    public static AangifteRpbVersionLogic FromIjrToAjr =>
      new AangifteRpbVersionLogic(new Version(13, 0),
        new Version(14, 0), ConvertBoekjaar);

    private static RubriekBaseCollection ConvertBoekjaar(RubriekBaseCollection rubriekCollection)
    {
      var converted = new RubriekBaseCollection();

      foreach (var rubriek in rubriekCollection.Values)
        switch (rubriek.Id)
        {

                    case 498:
                    case 499:
                        // The value is cast to DateTime, so these two rubrieken must hold dates or
                        // the cast throws.
                        converted.AddRubriek(rubriek.Id, (DateTime)rubriek.Value);
                        break;

                }

      // Both bounds are needed together; if only one of 495 and 496 is present, neither is copied.
      if (rubriekCollection.ContainsKey(495) &&
          rubriekCollection.ContainsKey(496))
      {
        var startVanBoekjaar
          = ((RubriekBase<DateTime>) rubriekCollection[495]).Value;
        var eindeVanBoekjaar
          = ((RubriekBase<DateTime>) rubriekCollection[496]).Value;

        var converter=new BoekjaarConverter();

        var boekjaar = converter.ConvertBoekjaar(startVanBoekjaar, eindeVanBoekjaar);

        converted.AddRubriek(495, boekjaar.Item1);
        converted.AddRubriek(496, boekjaar.Item2);
      }

      if (rubriekCollection.ContainsKey(97001))
      {
                // Whatever 97001 held, it is replaced by the string "2021".
                converted.AddRubriek(97001, 2021.ToString());
            }

      return converted;
    }
  }
}
