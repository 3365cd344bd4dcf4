/*
 * Adds message building to the constraint tracking inherited from GlobalConstraints. Message
 * templates come from a resource manager. Placeholders of the form {key} or {key:label} are
 * replaced by the label, or by the key when there is no label, and [n] placeholders by the
 * formatted value of rubriek n taken from RubriekCollection. GetLinks reports where each
 * placeholder's replacement text lands, so callers can mark those spans.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Domain.Constraints
{
    public class BiztaxGlobalConstraints : GlobalConstraints, IAangifteConstraints
    {
        private readonly ResourceManager _resourceManager;
        public RubriekCollection RubriekCollection { get; set; }
        
        /// <summary>
        /// Matches {key} or {key:label}; group 1 is the key and group 2 the optional label.
        /// </summary>
        private readonly Regex _regex = new Regex(@"\{([0-9\.A-Za-z]+)(?::([^}\]]+))?\}");
        private readonly Regex _regexValue = new Regex(@"\[([0-9]+)\]");

        public BiztaxGlobalConstraints(RubriekCollection rubriekCollection, IBiztaxAssertionsResourceManagerProviderService biztaxAssertionsResourceManagerProviderService)
        {
            RubriekCollection = rubriekCollection;
            _resourceManager = biztaxAssertionsResourceManagerProviderService.Create();
        }

        public string GetMessage(string id)
        {
            var stringFromResourceManager = GetStringFromResourceManager(id);
            // A null or empty resource string becomes just " (id)"; otherwise the id is not
            // appended.
            if (string.IsNullOrEmpty(stringFromResourceManager)) stringFromResourceManager += string.Format(" ({0})", id);

            // Braces are resolved before the [n] values here, whereas GetLinks substitutes the
            // values first.
            var s = _regex.Replace(stringFromResourceManager, new MatchEvaluator(GetReplaceString));
            s = _regexValue.Replace(s, GetReplaceStringValue);
            return s;
        }

        public string GetMessage(string id, CultureInfo cultureInfo)
        {
            var stringFromResourceManager = GetStringFromResourceManager(id, cultureInfo);
            stringFromResourceManager += string.Format(" ({0})", id);

            var s = _regex.Replace(stringFromResourceManager, new MatchEvaluator(GetReplaceString));
            s = _regexValue.Replace(s, GetReplaceStringValue);
            return s;
        }

        private static string GetReplaceString(Match m)
        {
            // Example: {1001:omzet} becomes omzet and {1001} becomes 1001.
            return m.Groups[string.IsNullOrEmpty(m.Groups[2].Value) ? 1 : 2].Value;
        }

        private string GetReplaceStringValue(Match m)
        {
            // int.Parse throws OverflowException for a digit run beyond int range. An unknown
            // rubriek, or one without a ValueRestriction, yields empty text.
            int rubriekNr = int.Parse(m.Groups[1].Value);
            IRubriek r;
            if (!RubriekCollection.TryGetValue(rubriekNr, out r))
                return string.Empty;
            if (r.ValueRestriction == null) return string.Empty;
            return r.ValueRestriction.ConvertToString(r.Value);
        }

        public List<ConstraintLink> GetLinks(string id)
        {
            var constraintLinks = new List<ConstraintLink>();
            var text = this.GetStringFromResourceManager(id) ?? string.Empty;
            var num = 0;
            text = _regexValue.Replace(text, new MatchEvaluator(this.GetReplaceStringValue));
            // Example: in "See {1001:omzet} and {1002}", the first match at index 4 gives link (4,
            // 5, 1001) and an offset of 5 − 12 = −7. The second match at 21 then gives (14, 4,
            // 1002), which fits "See omzet and 1002".
            foreach (Match match in _regex.Matches(text))
            {
                var data = match.Groups[1].Value;
                int length = GetReplaceString(match).Length;
                constraintLinks.Add(new ConstraintLink(match.Groups[0].Index + num, length, data));
                num += length - match.Groups[0].Length;
            }
            return constraintLinks;
        }

        private string GetStringFromResourceManager(string id, CultureInfo cultureInfo = null)
        {
            switch (id)
            {
                case "f_corp_1101":
                    if (cultureInfo != null)
                    {
                        // This id's template takes the IJR and AJR settings as {0} and {1}. With
                        // no culture, the switch breaks and the default-culture template is
                        // formatted below.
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
