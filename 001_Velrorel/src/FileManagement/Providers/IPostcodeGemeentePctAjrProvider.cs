/*
 * COM-visible provider with one method that returns a sequence of PostGemeentePctAjrGewest
 * records.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers
{
    [ComVisible(true)]
    public interface IPostcodeGemeentePctAjrProvider
    {
        IEnumerable<PostGemeentePctAjrGewest> GetAllPostGemeentesPctAjrGewest();
    }
}
