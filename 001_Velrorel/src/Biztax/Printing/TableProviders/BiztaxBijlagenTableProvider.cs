/*
 * Supplies the attachments table for one module. GetTables picks the table class that matches
 * BiztaxModule, builds it from BiztaxBijlagen and returns it in a list.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class BiztaxBijlagenTableProvider : IPrintTableProvider
    {
        public BiztaxModules BiztaxModule { get; set; }
        public IBiztaxBijlagen BiztaxBijlagen { get; set; }

        public BiztaxBijlagenTableProvider(BiztaxModules biztaxModule, IBiztaxBijlagen biztaxBijlagen)
        {
            BiztaxModule = biztaxModule;
            BiztaxBijlagen = biztaxBijlagen;
        }

        /// <summary>
        /// Only Venb, BniVen and Rpb are handled; any other module value gives an empty list, not
        /// an exception. Both properties are read at call time, so changes made after construction
        /// take effect.
        /// </summary>
        public IEnumerable<Table> GetTables()
        {
            var tables = new List<Table>();
            
            switch (BiztaxModule)
	        {
                case BiztaxModules.Venb:
                    tables.Add(new BiztaxBijlagenVenbTable(BiztaxBijlagen).Table());
		            break;
                case BiztaxModules.BniVen:
                    tables.Add(new BiztaxBijlagenBniVenTable(BiztaxBijlagen).Table());
		            break;
                case BiztaxModules.Rpb:
                    tables.Add(new BiztaxBijlagenRpbTable(BiztaxBijlagen).Table());
		            break;
	        }

            return tables;
        }
    }
}
