/*
 * Loads the bijlagen section of a dossier XML into the dossier's bijlage objects. Each child
 * element names a bijlage by its bijlageId attribute, which is converted to an aangifte number.
 * Its "rubriek" children are mapped through BijlageRubriekIdConversionAjr before lookup, and its
 * "table" children are loaded row by row. Calculations are paused while values are written, then
 * resumed and, except for 275U, redone. For 275.1.A, rows with no description and zero begin and
 * end reserves are removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen
{
	public class BijlageLoader
	{
		private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// The constructor fills the two converters with fresh instances. All three properties have
		/// public setters, so a caller can swap them before Load.
		/// </summary>
		public IRubriekFromXmlLoader AangifteRubriekLoader { get; set; }
		public DossierBijlageIdToBiztaxAangifteNummerConverter BijlageIdConverter { get; set; }
		public BijlageRubriekIdConversionAjr BijlageRubriekIdConverter { get; set; }

		public BijlageLoader(IRubriekFromXmlLoader aangifteRubriekLoader) {
			AangifteRubriekLoader = aangifteRubriekLoader;
			BijlageIdConverter = new DossierBijlageIdToBiztaxAangifteNummerConverter();
			BijlageRubriekIdConverter = new BijlageRubriekIdConversionAjr();
		}

		/// <summary>
		/// If a child element lacks a bijlageId attribute, the indexer returns null and the Value
		/// access throws. An empty value is only logged and skipped.
		/// </summary>
		public void Load(XmlNode xmlNode, IDossierBiztaxModule dossier) {
			foreach (XmlNode childNode in xmlNode.ChildNodes) {
				var bijlageIdString = childNode.Attributes["bijlageId"].Value;
				if (string.IsNullOrEmpty(bijlageIdString)) {
					Logger.Info("BijlageId is null, skipped loading");
					continue;
				}
				// An id the converter cannot parse makes Enum.Parse throw, which stops the whole
				// load.
				var bijlageId = BijlageIdConverter.Convert(bijlageIdString);
				var bijlage = dossier.GetBijlage(bijlageId);
				// There is no try/finally around the loop below. An exception while reading the
				// children leaves this bijlage paused.
				bijlage.PauzeCalculations();
				foreach (XmlNode bijlageChildNode in childNode.ChildNodes) {
					switch (bijlageChildNode.LocalName) {
						case "rubriek":
							{
								int rubriekId;
								// A top-level rubriek id is remapped before lookup. For 275U, 32
								// becomes 8361, and ids the converter drops are looked up as -1. A
								// rubriek that is not found is skipped without logging.
								if (AangifteRubriekLoader.TryLoadRubriekId(bijlageChildNode, out rubriekId)) {
									var newRubriekId = BijlageRubriekIdConverter.MapRubriekId(bijlageId, rubriekId);
									IRubriek rubriek;
									if (bijlage.Rubrieken.TryGetRubriek(newRubriekId, out rubriek)) {
										AangifteRubriekLoader.Load(bijlageChildNode, rubriek);

										// A date rubriek whose loaded value equals 1 January 2016
										// is set back to its DefaultValue. Any other date is kept.
										var dateRubriek = rubriek as Rubriek<DateTime>;
										if (dateRubriek != null) {
											if (dateRubriek.Value == new DateTime(2016, 1, 1)) {
												dateRubriek.Value = dateRubriek.DefaultValue;
											}
										}
									}
								}
							}
							break;
						case "table":
							LoadTable(bijlage, bijlageChildNode);
							break;
						// Unknown child elements are logged and ignored, so the rest of the
						// bijlage still loads.
						default:
							Logger.Warn("Unknown bijlage childnode: {0}", bijlageChildNode.LocalName);
							break;
					}
				}
				bijlage.ResumeCalculations();
				// The one-element array means only Aangifte275U skips the full recalculation after
				// resuming.
				if (!new[] { BiztaxAangifteNummers.Aangifte275U }.Contains(bijlage.Id)) {
					bijlage.RedoAllCalculations();
				}
				// clear the bijlage 275.1.A of rows that contain no relevant information
				if (bijlage.Id == BiztaxAangifteNummers.Aangifte2751A) {
					// Fetches the bijlage as its concrete type to reach Table1 and Table2. The
					// rows are gathered first and removed in a second loop, because removing them
					// during the foreach over Rows would invalidate the enumerator.
					var bijlage2751A = dossier.GetBijlage<Bijlage2751A>(BiztaxAangifteNummers.Aangifte2751A);

					var toBeRemovedEntries = new List<Bijlage2751ADataTable1RowEntry>();
					foreach (var entry in bijlage2751A.Table1.Rows) {
						if (string.IsNullOrEmpty(entry.Omschrijving) && entry.AndereReservesBegin == 0 && entry.AndereReservesEind == 0)
							toBeRemovedEntries.Add(entry);
					}

					foreach (var entry in toBeRemovedEntries) {
						bijlage2751A.Table1.Rows.Remove(entry);
					}

					// The list is reused for Table2, so it must be cleared or Table1 rows would be
					// removed again.
					toBeRemovedEntries.Clear();
					foreach (var entry in bijlage2751A.Table2.Rows) {
						if (string.IsNullOrEmpty(entry.Omschrijving) && entry.AndereReservesBegin == 0 && entry.AndereReservesEind == 0)
							toBeRemovedEntries.Add(entry);
					}

					foreach (var entry in toBeRemovedEntries) {
						bijlage2751A.Table2.Rows.Remove(entry);
					}

					// The error state is refreshed only after both tables have been pruned.
					bijlage2751A.RefreshError();
				}
			}
		}

		/// <summary>
		/// The table id is read with InnerText, and a missing id attribute throws. A non-numeric
		/// id, or a table that GetTabel returns as null, is logged and skipped. Rubriek ids inside
		/// tables are used as they are and are not remapped like top-level rubrieken.
		/// </summary>
		private void LoadTable(IBijlage bijlage, XmlNode node) {
			var tableIdString = node.Attributes["id"].InnerText;
			if (string.IsNullOrEmpty(tableIdString)) {
				Logger.Info("Bijlage table id is null, skipped loading");
				return;
			}
			int tableId;
			if (!int.TryParse(tableIdString, out tableId)) {
				Logger.Warn("Bijlage table unknown: {0}", tableIdString);
				return;
			}
			var table = bijlage.GetTabel(tableId);
			if (table == null) {
				Logger.Warn("Bijlage table not present in bijlage: table: {0} bijlage: {1}", tableIdString, bijlage);
				return;
			}
			foreach (XmlNode rowNode in node.ChildNodes) {
				// A new entry is added for every row node, even when none of its rubrieken match.
				// Empty XML rows therefore still produce empty table rows.
				var entry = table.AddNew();
				foreach (XmlNode rubriekNode in rowNode.ChildNodes) {
					int rubriekId;
					if (AangifteRubriekLoader.TryLoadRubriekId(rubriekNode, out rubriekId)) {
						IRubriek rubriek;
						if (entry.Rubrieken.TryGetRubriek(rubriekId, out rubriek)) {
							AangifteRubriekLoader.Load(rubriekNode, rubriek);
							var dateRubriek = rubriek as Rubriek<DateTime>;
							if (dateRubriek != null) {
								// The same 1 January 2016 reset as for top-level date rubrieken
								// applies to table cells.
								if (dateRubriek.Value == new DateTime(2016, 1, 1)) {
									dateRubriek.Value = dateRubriek.DefaultValue;
								}
							}
						}
					}
				}
			}
		}
	}
}
