/*
 * Turns an Exact Online business type code into a LegalForm using the provider's table, which is
 * loaded once when the mapper is constructed. A null, empty or unknown code falls back to
 * LegalFormCode_610.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Core.Domain;

namespace Velrorel.Venb.Services.Importers.ExactOnline {
	public class ExactOnlineBusinessTypeToLegalFormMapper : IExactOnlineBusinessTypeToLegalFormMapper {
		private readonly IDictionary<string, LegalForm> _mappings;

		public ExactOnlineBusinessTypeToLegalFormMapper() {
          var businessTypeProvider = new ExactOnlineBusinessTypeProvider();
		  _mappings = businessTypeProvider.Get();
        }

		public bool HasBusinessType(string businessType) {
		    if (string.IsNullOrEmpty(businessType)) {
		        return false;
		    }

			return _mappings.ContainsKey(businessType);
		}

		public LegalForm Map(string businessType) {
			// Fallback example: Map("999") and Map(null) both return LegalFormCode_610; Map("006")
			// returns LegalFormCode_016.
			if (!HasBusinessType(businessType)) return LegalForm.LegalFormCode_610;

			return  (from mapping in _mappings
			         where businessType.Equals(mapping.Key)
			         select mapping.Value).FirstOrDefault();
		}
	}
}
