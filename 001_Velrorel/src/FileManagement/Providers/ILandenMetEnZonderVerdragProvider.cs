/*
 * COM-visible provider of string sequences, split two ways: MetVerdrag against ZonderVerdrag, and
 * plain names against Iso. Each method takes a language argument.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers
{
    [ComVisible(true)]
    public interface ILandenMetEnZonderVerdragProvider
    {
        /// <summary>
        /// The Language enum is nested inside DbfToSqlCEConverter, so every caller must reference
        /// that type to pass it.
        /// </summary>
        IEnumerable<string> GetAllLandenMetVerdrag(DbfToSqlCEConverter.Language language);
        IEnumerable<string> GetAllLandenZonderVerdrag(DbfToSqlCEConverter.Language language);
        IEnumerable<string> GetAllLandenIsoMetVerdrag(DbfToSqlCEConverter.Language language);
        IEnumerable<string> GetAllLandenIsoZonderVerdrag(DbfToSqlCEConverter.Language language);
    }
}
