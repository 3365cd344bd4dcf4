/*
 * Maps an Exact Online business type string to a LegalForm; HasBusinessType lets a caller check a
 * type first.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public interface IExactOnlineBusinessTypeToLegalFormMapper
    {
        bool HasBusinessType(string businessType);
        LegalForm Map(string businessType);
    }
}
