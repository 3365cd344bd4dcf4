/*
 * Copies entered values from a RubriekBaseCollection into a RubriekCollection, matching rubrieken
 * by id and converting each value to the target rubriek's type. Ids absent from the target, and
 * values the target rejects in the generic branch, are logged at Info level and skipped instead of
 * stopping the copy.
 */
namespace Velrorel.Biztax.HelperFunctions
{
    using System;
    using System.Globalization;
    using NLog;
    using Velrorel.Core.Domain.Rubrieken;
    using Velrorel.Core.Dossier;

    /// <summary>
    /// Past een RubriekCollection aan adhv de ingevoerde waarden in een RubriekBaseCollection
    /// </summary>
    public class UpdateRubriekCollectionFromRubriekBaseCollectionService
    {
        static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public static void Update(RubriekCollection aangifteRubrieken, RubriekBaseCollection rubrieken)
        {
            // Event-based calculations stay off while values are copied and are switched back on
            // after the loop.
            aangifteRubrieken.ExecuteEventBaseCalculations = false;
            foreach (var rubriek in rubrieken.Values)
                if (aangifteRubrieken.Has(rubriek.Id))
                {
                    var aangifteRubriek = aangifteRubrieken.GetRubriek(rubriek.Id);
                    // An int target requires a double source, since the cast throws otherwise, and
                    // truncates toward zero, e.g. 12.9 becomes 12; a double copied into a string
                    // target is written in invariant culture, e.g. 1234.5 becomes "1234.5".
                    if (aangifteRubriek is Rubriek<int>)
                        aangifteRubriek.Value = (int) ((RubriekBase<double>)rubriek).Value;
                    else if (aangifteRubriek is Rubriek<string> && rubriek is RubriekBase<double>)
                        aangifteRubriek.Value = ((RubriekBase<double>) rubriek).Value.ToString(CultureInfo.InvariantCulture);
                    else
                        try
                        {
                            aangifteRubriek.Value = rubriek.Value;
                        }
                        catch (Exception)
                        {
                            Logger.Info(string.Format("Aangifte rubriek {0} invalid format", rubriek.Id));
                        }
                }
                else
                {
                    Logger.Info(string.Format("Aangifte rubriek {0} niet gevonden", rubriek.Id));
                } 
            
            aangifteRubrieken.ExecuteEventBaseCalculations = true;
        }
    }
}
