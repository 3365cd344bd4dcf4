/*
 * COM-visible lookups that return List results. The using static directive puts
 * DbfToSqlCEConverter's static members and nested types in scope without qualification.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static WelmeNex.Velrorel.FileManagement.DbfToSqlCEConverter;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public interface IVennootschapsBelastingService
    {
        List<KantoorInfoEnGemeente> GetAllKantoorInfoEnGemeente(Language language);
        List<KantoorInfoEnGemeente> GetKantorenForPostcodeAndGemeente(Language language, string gemeente, string postcode);
        List<string> GetGemeentes(string deelpostnr);
        List<GemeenteAndPostCode> GetAllGemeentes();
    }
}
