/*
 * Builds the entries and sections of an AanslagBiljet. Each factory has a private parameterless
 * Create that makes a bare instance, plus public overloads that fill it. These overloads copy a
 * rubriek's Value into Resultaat and turn ids into strings, so rubriek 630 gives RubriekId "630".
 * Every factory overload sets IsLeftAlign, and sections collect the finished entries in a list.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.AanslagBiljet
{
	public class AanslagBiljetEntryBelastingFactory : IAanslagBiljetEntryBelastingFactory
	{
		private IAanslagBiljetEntryBelasting Create()
		{
			return new AanslagBiljetEntryBelasting();
		}
		/// <summary>
		/// Uses the rubriekId argument, not the rubriek's own Id, for both RubriekId and
		/// DescriptionId, so the entry can carry another id than the rubriek it reads its value
		/// from.
		/// </summary>
		public IAanslagBiljetEntryBelasting Create(Rubrieken.Rubriek<double> rubriek, int rubriekId, bool isTotal)
		{
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = rubriek.Value;
			instance.RubriekId = rubriekId.ToString();
			instance.HasRubriekId = true;
			instance.DescriptionId = rubriekId.ToString();
			instance.IsTotal = isTotal;
			instance.IsLeftAlign = true;
			return instance;
		}
		/// <summary>
		/// Unlike the overload above, this one always marks the entry as a total.
		/// </summary>
		public IAanslagBiljetEntryBelasting Create(Rubrieken.Rubriek<double> rubriek, int rubriekId)
		{
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = rubriek.Value;
			instance.RubriekId = rubriekId.ToString();
			instance.HasRubriekId = true;
			instance.DescriptionId = rubriekId.ToString();
			instance.IsTotal = true;
			instance.IsLeftAlign = true;
			return instance;
		}
		/// <summary>
		/// The description string becomes DescriptionId as is, while the id only fills RubriekId.
		/// The entry is always a total.
		/// </summary>
		public IAanslagBiljetEntryBelasting Create(double value, int rubriekId, string description)
		{
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = value;
			instance.RubriekId = rubriekId.ToString();
			instance.HasRubriekId = true;
			instance.DescriptionId = description;
			instance.IsTotal = true;
			instance.IsLeftAlign = true;
			return instance;
		}
		public IAanslagBiljetEntryBelasting Create(double value, int rubriekId, string description, bool isTotaal)
		{
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = value;
			instance.RubriekId = rubriekId.ToString();
			instance.HasRubriekId = true;
			instance.DescriptionId = description;
			instance.IsTotal = isTotaal;
			instance.IsLeftAlign = true;
			return instance;
		}
		/// <summary>
		/// A call such as Create(5.0, 630) binds here rather than to the string overload below,
		/// giving RubriekId and DescriptionId both "630" and IsTotal false.
		/// </summary>
		public IAanslagBiljetEntryBelasting Create(double resultaat, int rubriekId, bool isTotaal = false)
		{
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = resultaat;
			instance.RubriekId = rubriekId.ToString();
			instance.HasRubriekId = true;
			instance.DescriptionId = rubriekId.ToString();
			instance.IsTotal = isTotaal;
			instance.IsLeftAlign = true;
			return instance;
		}
		/// <summary>
		/// Entries made without a rubriek get an empty RubriekId and HasRubriekId false, so only
		/// the description identifies them.
		/// </summary>
		public IAanslagBiljetEntryBelasting Create(double resultaat, string descriptionId, bool isTotaal = false)
		{
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = resultaat;
			instance.RubriekId = "";
			instance.HasRubriekId = false;
			instance.DescriptionId = descriptionId;
			instance.IsTotal = isTotaal;
			instance.IsLeftAlign = true;
			return instance;
		}
        /// <summary>
        /// Same as the string overload with isTotaal false, except that the int descriptionId is
        /// turned into a string first.
        /// </summary>
        public IAanslagBiljetEntryBelasting CreateNoTotal(double resultaat, int descriptionId)
        {
			IAanslagBiljetEntryBelasting instance = Create();
			instance.Resultaat = resultaat;
			instance.RubriekId = "";
			instance.HasRubriekId = false;
			instance.DescriptionId = descriptionId.ToString();
			instance.IsTotal = false;
            instance.IsLeftAlign = true;
			return instance;
        }
	}
	/// <summary>
	/// A description-only entry that also implements IAanslagBiljetEntry, so it can sit in a
	/// section's Entries list beside value entries.
	/// </summary>
	public class AanslagBiljetEntryDescription : IAanslagBiljetEntryDescription, IAanslagBiljetEntry
	{
		public bool HasRubriekId { get; set; }
		public string RubriekId { get; set; }
		public double Resultaat { get; set; }
		public string DescriptionId { get; set; }
		public bool IsCustomDescription { get; set; }
		public bool IsLeftAlign { get; set; }
		public int IdentLvl { get; set; }
		public bool IsTotal { get; set; }
		public bool ShowIfZero { get; set; }
	}
	public class AanslagBiljetEntryDescriptionFactory : IAanslagBiljetEntryDescriptionFactory
	{
		private IAanslagBiljetEntryDescription Create()
		{
			return new AanslagBiljetEntryDescription();
		}
		/// <summary>
		/// Create("x", true) binds to this overload, not the next one, because C# prefers the
		/// candidate that needs no default values filled in. The entry then has ShowIfZero true, so
		/// a false ShowIfZero needs the third argument written out.
		/// </summary>
		public IAanslagBiljetEntryDescription Create(string descriptionId, bool isTotal = false)
		{
			IAanslagBiljetEntryDescription instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.DescriptionId = descriptionId;
			instance.IsTotal = isTotal;
			instance.ShowIfZero = true;
			return instance;
		}
		public IAanslagBiljetEntryDescription Create(string descriptionId, bool isTotal = false, bool showIfZero = false)
		{
			IAanslagBiljetEntryDescription instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.DescriptionId = descriptionId;
			instance.IsTotal = isTotal;
			instance.ShowIfZero = showIfZero;
			return instance;
		}
		/// <summary>
		/// A call with only the id binds here, giving a non-total entry with ShowIfZero true.
		/// </summary>
		public IAanslagBiljetEntryDescription Create(string descriptionId)
		{
			IAanslagBiljetEntryDescription instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.DescriptionId = descriptionId;
			instance.IsTotal = false;
			instance.ShowIfZero = true;
			return instance;
		}
	}
	public class AanslagBiljetEntryFactory : IAanslagBiljetEntryFactory
	{
		private IAanslagBiljetEntry Create()
		{
			return new AanslagBiljetEntry();
		}
		/// <summary>
		/// Takes both RubriekId and DescriptionId from the rubriek's own Id. This overload does not
		/// assign IsTotal or ShowIfZero.
		/// </summary>
		public IAanslagBiljetEntry Create(Rubrieken.Rubriek<double> rubriek)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.HasRubriekId = true;
			instance.RubriekId = rubriek.Id.ToString();
			instance.Resultaat = rubriek.Value;
			instance.DescriptionId = instance.RubriekId.ToString();
			return instance;
		}
		public IAanslagBiljetEntry Create(Rubrieken.Rubriek<double> rubriek, int rubriekId)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.HasRubriekId = true;
			instance.RubriekId = rubriekId.ToString();
			instance.Resultaat = rubriek.Value;
			instance.DescriptionId = instance.RubriekId.ToString();
			return instance;
		}
		/// <summary>
		/// Create(5.0, 630) binds here as an entry with rubriek id "630", because an int argument
		/// matches exactly and needs no default value.
		/// </summary>
		public IAanslagBiljetEntry Create(double value, int rubriekId)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.HasRubriekId = true;
			instance.RubriekId = rubriekId.ToString();
			instance.Resultaat = value;
			instance.DescriptionId = instance.RubriekId.ToString();
			return instance;
		}
		public IAanslagBiljetEntry Create(double resultaat, string descriptionId, bool isTotaal = false)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.RubriekId = "";
			instance.HasRubriekId = false;
			instance.Resultaat = resultaat;
			instance.DescriptionId = descriptionId;
			instance.IsTotal = isTotaal;
			return instance;
		}
		/// <summary>
		/// Create(5.0, 630.0) binds here instead. It yields an entry without a rubriek id whose
		/// DescriptionId is 630.0.ToString(), that is "630".
		/// </summary>
		public IAanslagBiljetEntry Create(double resultaat, double descriptionId, bool isTotaal = false)
		{
			return Create(resultaat, descriptionId.ToString(), isTotaal);
		}
		/// <summary>
		/// Like Create(rubriek), but this overload also sets IsTotal.
		/// </summary>
		public IAanslagBiljetEntry Create(Rubrieken.Rubriek<double> resultaat, bool isTotaal = false)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.RubriekId = resultaat.Id.ToString();
			instance.HasRubriekId = true;
			instance.Resultaat = resultaat.Value;
			instance.IsTotal = isTotaal;
			instance.DescriptionId = instance.RubriekId.ToString();
			return instance;
		}
		/// <summary>
		/// Keeps the rubriek's id as RubriekId but takes DescriptionId from the argument.
		/// </summary>
		public IAanslagBiljetEntry Create(Rubrieken.Rubriek<double> resultaat, string descriptionId, bool isTotaal = false)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.RubriekId = resultaat.Id.ToString();
			instance.HasRubriekId = true;
			instance.Resultaat = resultaat.Value;
			instance.IsTotal = isTotaal;
			instance.DescriptionId = descriptionId;
			return instance;
		}
		/// <summary>
		/// The only overload here that sets ShowIfZero, and the only one that can set HasRubriekId
		/// false while still filling RubriekId from the rubriek.
		/// </summary>
		public IAanslagBiljetEntry Create(Rubrieken.Rubriek<double> resultaat, string descriptionId, bool isTotaal, bool showIfZero, bool hasRubriekId)
		{
			IAanslagBiljetEntry instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.RubriekId = resultaat.Id.ToString();
			instance.HasRubriekId = hasRubriekId;
			instance.Resultaat = resultaat.Value;
			instance.IsTotal = isTotaal;
			instance.DescriptionId = descriptionId;
			instance.ShowIfZero = showIfZero;
			return instance;
		}
	}
	/// <summary>
	/// Stores an amount as its absolute value plus a sign flag, with a second description pair for
	/// negative results.
	/// </summary>
	public class AanslagBiljetEntryMetPredicateAndAbs : IAanslagBiljetEntryMetPredicateAndAbs, IAanslagBiljetEntry
	{
		public bool IsLeftAlign { get; set; }
		public int IdentLvl { get; set; }
		public bool IsTotal { get; set; }
		public bool ShowIfZero { get; set; }
		public string DescriptionId { get; set; }
		public bool IsCustomDescription { get; set; }
		public string DescriptionNegatiefResultaat { get; set; }
		public string DescriptionIdNegatiefResultaat { get; set; }
		public bool HasRubriekId { get; set; }
		public string RubriekId { get; set; }
		public double Resultaat { get; set; }
		public bool IsResultaatPositief { get; set; }
	}
	public class AanslagBiljetEntryMetPredicateAndAbsFactory : IAanslagBiljetEntryMetPredicateAndAbsFactory
	{
		private IAanslagBiljetEntryMetPredicateAndAbs Create()
		{
			return new AanslagBiljetEntryMetPredicateAndAbs();
		}
		/// <summary>
		/// With a single description, the same id serves for both positive and negative results.
		/// </summary>
		public IAanslagBiljetEntryMetPredicateAndAbs Create(double value, string descriptionId, bool isTotal= false)
		{
			IAanslagBiljetEntryMetPredicateAndAbs instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.DescriptionId = descriptionId;
			instance.IsTotal = isTotal;
			instance.DescriptionNegatiefResultaat = descriptionId;
			instance.DescriptionIdNegatiefResultaat = descriptionId;
			instance.HasRubriekId = false;
			// The sign is split off: -250 becomes Resultaat 250 with IsResultaatPositief false,
			// and 0 counts as positive because the test is >= 0.
			instance.Resultaat = Math.Abs(value);
			instance.IsResultaatPositief = value >= 0d;
			return instance;
		}
		/// <summary>
		/// Here the negative description is given separately and fills both negative-result fields.
		/// </summary>
		public IAanslagBiljetEntryMetPredicateAndAbs Create(double value, string descriptionId, string descriptionNegatiefResultaat, bool isTotal = false)
		{
			IAanslagBiljetEntryMetPredicateAndAbs instance = Create();
			instance.IsCustomDescription = false;
			instance.IsLeftAlign = true;
			instance.DescriptionId = descriptionId;
			instance.DescriptionNegatiefResultaat = descriptionNegatiefResultaat;
			instance.DescriptionIdNegatiefResultaat = descriptionNegatiefResultaat;
			instance.IsTotal = isTotal;
			instance.HasRubriekId = false;
			instance.Resultaat = Math.Abs(value);
			instance.IsResultaatPositief = value >= 0d;
			return instance;
		}
	}
	/// <summary>
	/// A group of entries with an optional heading. HasDescription is false for a null or empty
	/// Description.
	/// </summary>
	public class AanslagBiljetSectie : IAanslagBiljetSectie
	{
		public string Description
		{
			get;
			set;
		}
		public bool HasDescription
		{
			get
			{
				return !string.IsNullOrEmpty(Description);
			}
		}
		public IList<IAanslagBiljetEntry> Entries
		{
			get;
			set;
		}
		/// <summary>
		/// Entries starts as an empty list so entries can be added straight away.
		/// </summary>
		public AanslagBiljetSectie()
		{
			Entries = new List<IAanslagBiljetEntry>();
		}
	}
	public class AanslagBiljetSectieDescription : AanslagBiljetSectie, IAanslagBiljetsectieDescription
	{
		/// <summary>
		/// The base constructor runs first and this one assigns another empty list, so Entries is
		/// empty after construction either way.
		/// </summary>
		public AanslagBiljetSectieDescription()
		{
			Entries = new List<IAanslagBiljetEntry>();
		}
	}
}
