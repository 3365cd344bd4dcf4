/*
 * Builds readable constraint messages from resource templates and locates linkable spans in them.
 * Placeholders of the form {key} or {key:label} become the label, or the key when there is no
 * label. Each [n] placeholder becomes the formatted value of the rubriek found through the concept
 * collection's context for number n. Unlike BiztaxGlobalConstraints, it tracks no constraints
 * itself, and both GetMessage overloads append the id in parentheses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;
using WelmeNex.Velrorel.Utility;
using Velrorel.Core.Domain.Concepts;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Constraints
{
    public class ConstraintMessageProvider : IConstraintMessageWithRubriekValueProvider, IConstraintMessageProvider, IConstraintMessageLinkProvider
    {
        private readonly ResourceManager _resourceManager;
        public IConceptCollection ConceptCollection { get; set; }

        private readonly Regex _regex = new Regex(@"\{([0-9\.A-Za-z]+)(?::([^}\]]+))?\}");
        private readonly Regex _regexValue = new Regex(@"\[([0-9]+)\]");

        public ConstraintMessageProvider(IConceptCollection conceptCollection, IBiztaxAssertionsResourceManagerProviderService biztaxAssertionsResourceManagerProviderService)
        {
            // Both dependencies are required; the resource manager is created once here and
            // reused.
            if (conceptCollection == null) throw new ArgumentNullException("conceptCollection");
            if (biztaxAssertionsResourceManagerProviderService == null) throw new ArgumentNullException("biztaxAssertionsResourceManagerProviderService");

            ConceptCollection = conceptCollection;
            _resourceManager = biztaxAssertionsResourceManagerProviderService.Create();
        }

        public string GetMessage(string id)
        {
            var stringFromResourceManager = GetStringFromResourceManager(id);
            // Example: id a1 with the template "Check {1001:omzet}" ends as "Check omzet (a1)".
            stringFromResourceManager += string.Format(" ({0})", id);

            var s = _regex.Replace(stringFromResourceManager, new MatchEvaluator(GetReplaceString));
            s = _regexValue.Replace(s, GetReplaceStringValue);
            return s;
        }

        public string GetMessage(string id, CultureInfo cultureInfo)
        {
            var stringFromResourceManager = GetStringFromResourceManager(id, cultureInfo);
            stringFromResourceManager += string.Format(" ({0})", id);

            return ReplaceStringWithRubriekValues(stringFromResourceManager);
        }

        /// <summary>
        /// Applies the same two substitutions to any text: braces are resolved first, then the [n]
        /// values.
        /// </summary>
        public string ReplaceStringWithRubriekValues(string message)
        {
            var s = _regex.Replace(message, new MatchEvaluator(GetReplaceString));
            s = _regexValue.Replace(s, GetReplaceStringValue);
            return s;
        }

        private static string GetReplaceString(Match m)
        {
            return m.Groups[string.IsNullOrEmpty(m.Groups[2].Value) ? 1 : 2].Value;
        }

        private string GetReplaceStringValue(Match m)
        {
            int rubriekNr = int.Parse(m.Groups[1].Value);
            IContext c;
            if (!ConceptCollection.TryGetContextByRubriekId(rubriekNr, out c))
                return string.Empty;
            // A missing context, or a rubriek with no ValueRestriction, gives empty text;
            // int.Parse throws OverflowException on a digit run beyond int range.
            if (c.Rubriek.ValueRestriction == null) return string.Empty;

            return c.Rubriek.ValueRestriction.ConvertToString(c.Rubriek.Value);
        }

        public IEnumerable<IConstraintLink> GetLinks(string id)
        {
            var linkList = new List<IConstraintLink>();

            // Uses the default-culture template without the id suffix. The [n] values are
            // substituted first, so link positions refer to text that already holds them.
            var source = GetStringFromResourceManager(id) ?? string.Empty;
            int offset = 0;
            source = _regexValue.Replace(source, GetReplaceStringValue);

            foreach (Match match in _regex.Matches(source))
            {
                var data = match.Groups[1].Value;
                int length = GetReplaceString(match).Length;
                linkList.Add(new ConstraintLink(match.Groups[0].Index + offset, length, data));

                // Each replacement shifts later text by its length minus the match length. For
                // example, {1001:omzet} (12 characters) becoming omzet (5) moves later links back
                // by 7.
                offset = offset + length - match.Groups[0].Length;
            }

            return linkList;
        }

        private string GetStringFromResourceManager(string id, CultureInfo cultureInfo=null)
        {
            switch (id)
            {
                case "f_corp_1101":
                    if (cultureInfo != null)
                    {
                        // Only this id is formatted with the IJR and AJR settings; string.Format
                        // throws ArgumentNullException if the resource is missing.
                        return string.Format(_resourceManager.GetString(id, cultureInfo), Settings.Default.IJR, Settings.Default.AJR);
                    }
                    break;

                default:
                    if (cultureInfo != null)
                    {
                        return _resourceManager.GetString(id, cultureInfo);
                    }
                    return _resourceManager.GetString(id);
            }
            return string.Format(_resourceManager.GetString(id), Settings.Default.IJR, Settings.Default.AJR);
        }
    }
}
