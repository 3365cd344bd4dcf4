/*
 * Three read-write string settings used for importing dossiers via XML.
 */
namespace Velrorel.Venb.Entities
{
	public interface IDossierXmlImportSupport
	{
		string XmlCalculationOutputPath { get; set; }
		string XmlSoftwareProducent { get; set; }
		string XmlSyncFile { get; set; }
	}
}
