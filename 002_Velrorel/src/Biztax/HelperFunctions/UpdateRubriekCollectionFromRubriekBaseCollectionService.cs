/*
 * Copies values from a RubriekBaseCollection into a RubriekCollection by matching rubriek ids. The
 * target's event-based calculations flag is set to false before the loop and back to true after
 * it. Ids missing from the target are logged and skipped. A double source is converted to fit an
 * int or string target. Any other pair is assigned directly, and if that assignment throws, it is
 * logged and skipped.
 */
using System;
using System.Globalization;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.HelperFunctions
{
    public class UpdateRubriekCollectionFromRubriekBaseCollectionService
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        public static void Update(RubriekCollection aangifteRubrieken, RubriekBaseCollection rubrieken)
        {
            aangifteRubrieken.ExecuteEventBaseCalculations = false;
            foreach(var rubriek in rubrieken.Values)
            {
                if(aangifteRubrieken.Has(rubriek.Id))
                {
                    var aangifteRubriek = aangifteRubrieken.GetRubriek(rubriek.Id);
                    if(aangifteRubriek is Rubriek<int> && rubriek is RubriekBase<double>)
                    {
                        // The cast truncates toward zero, so 12.9 becomes 12 and -12.9 becomes
                        // -12.
                        aangifteRubriek.Value = (int)((RubriekBase<double>)rubriek).Value;
                    }
                    else if(aangifteRubriek is Rubriek<string> && rubriek is RubriekBase<double>)
                    {
                        // Invariant culture always writes a dot as the decimal separator, whatever
                        // the machine culture, so 1234.5 becomes "1234.5".
                        aangifteRubriek.Value = ((RubriekBase<double>)rubriek).Value.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // An exception from the setter is caught and logged at Info level, so one
                        // failing rubriek does not stop the rest of the copy.
                        try
                        {
                            aangifteRubriek.Value = rubriek.Value;
                        }
                        catch(Exception)
                        {
                            Logger.Info(string.Format("Aangifte rubriek {0} invalid format", rubriek.Id));
                        }
                    }
                }
                else
                {
                    Logger.Info(string.Format("Aangifte rubriek {0} niet gevonden", rubriek.Id));
                }
            }
            // Restored only after every rubriek has been visited, so no assignment inside the loop
            // runs with the flag on.
            aangifteRubrieken.ExecuteEventBaseCalculations = true;
        }
    }
}
