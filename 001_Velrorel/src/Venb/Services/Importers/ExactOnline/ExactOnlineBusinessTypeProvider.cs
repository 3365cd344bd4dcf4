/*
 * Supplies the fixed table that translates Exact Online business type codes (three-digit strings)
 * into LegalForm values. Most keys match the numeric suffix of the LegalForm member they map to,
 * but not all: "006" maps to LegalFormCode_016 and "093" maps to LegalFormCode_065. Keys are
 * compared by exact string equality, so "1" or "6" do not match "001" or "006". Get builds a new
 * dictionary on each call, so a caller that changes its copy does not affect other callers.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain;

namespace Velrorel.Venb.Services.Importers.ExactOnline {
	public class ExactOnlineBusinessTypeProvider {
		/// <summary>
		/// Returns a fresh dictionary with 30 entries; keys are unique, and a duplicate key here
		/// would make the collection initializer throw at runtime.
		/// </summary>
		public IDictionary<string,LegalForm> Get() {
			return new Dictionary<string,LegalForm>() {
				{"001",LegalForm.LegalFormCode_001},
				{"002",LegalForm.LegalFormCode_002},
				{"006",LegalForm.LegalFormCode_016},
				{"011",LegalForm.LegalFormCode_011},
				{"012",LegalForm.LegalFormCode_012},
				{"014",LegalForm.LegalFormCode_014},
				{"015",LegalForm.LegalFormCode_015},
				{"017",LegalForm.LegalFormCode_017},
				{"018",LegalForm.LegalFormCode_018},
				{"019",LegalForm.LegalFormCode_019},
				{"021",LegalForm.LegalFormCode_021},
				{"023",LegalForm.LegalFormCode_023},
				{"025",LegalForm.LegalFormCode_025},
				{"026",LegalForm.LegalFormCode_026},
				{"027",LegalForm.LegalFormCode_027},
				{"028",LegalForm.LegalFormCode_028},
				{"030",LegalForm.LegalFormCode_030},
				{"051",LegalForm.LegalFormCode_051},
				{"060",LegalForm.LegalFormCode_060},
				{"093",LegalForm.LegalFormCode_065},
				{"121",LegalForm.LegalFormCode_121},
				{"124",LegalForm.LegalFormCode_124},
				{"125",LegalForm.LegalFormCode_125},
				{"129",LegalForm.LegalFormCode_129},
				{"160",LegalForm.LegalFormCode_160},
				{"206",LegalForm.LegalFormCode_206},
				{"420",LegalForm.LegalFormCode_420},
				{"506",LegalForm.LegalFormCode_506},
				{"610",LegalForm.LegalFormCode_610},
				{"652",LegalForm.LegalFormCode_652},
            };
		}
	}
}
