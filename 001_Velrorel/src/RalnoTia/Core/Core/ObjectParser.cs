/*
 * Converts loosely typed values to string, int, double, DateTime and bool by calling ToString and
 * parsing the text. It returns null instead of throwing when the value is null or does not parse.
 */
using System;
using System.Runtime.InteropServices;
using NLog;


namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class ObjectParser
    {
        private readonly static Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Null becomes an empty string rather than null.
        /// </summary>
        public string ToString(object o)
        {
            return o == null ? string.Empty : o.ToString();
        }

        public int? ToInt(object o)
        {
            if (o == null)
                return null;
            int output;
            if (int.TryParse(o.ToString(), out output))
                return output;
            return null;
        }

        /// <summary>
        /// The fallback function runs only when parsing fails, after a warning with the input has
        /// been logged through NLog.
        /// </summary>
        public double ToDouble(object o, Func<double> defaultValue)
        {
            double? doubleValue = ToDouble(o);
            if (doubleValue.HasValue)
                return doubleValue.Value;

            _logger.Warn(string.Format("Object to double parsing failed: {0}", o));
            return defaultValue();
        }

        /// <summary>
        /// Uses double.TryParse with the current culture, so the decimal separator it accepts
        /// depends on that culture.
        /// </summary>
        public double? ToDouble(object o)
        {
            if (o == null)
                return null;
            double output;
            if (double.TryParse(o.ToString(), out output))
                return output;
            
            return null;
        }

        public DateTime? ToDateTime(object o)
        {
            if (o == null)
                return null;
            DateTime output;
            if (DateTime.TryParse(o.ToString(), out output))
                return output;
            return null;
        }

        /// <summary>
        /// bool.TryParse accepts only "true" or "false" in any letter case, with optional
        /// surrounding whitespace, so "1" or "yes" gives null.
        /// </summary>
        public bool? ToBool(object o)
        {
            if (o == null)
                return null;
            bool output;
            if (bool.TryParse(o.ToString(), out output))
                return output;
            return null;
        }
    }
}
