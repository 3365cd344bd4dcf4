namespace Velrorel.Biztax.Entities
{
    /// <summary>
    /// De informatie die vereist is voor een correcte xml import.
    /// </summary>
    public interface IDossierBiztaxXmlImport
    {
        /// <summary>
        /// All three values are required for the XML import to be correct.
        /// </summary>
        string XmlSoftwareProducent { get; set; }

        string XmlCalculationOutputPath { get; set; }

        string XmlSyncFile { get; set; }
    }
}
