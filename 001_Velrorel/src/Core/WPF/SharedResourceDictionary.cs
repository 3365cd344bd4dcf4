/*
 * Resource dictionary that loads each Source URI once per process. The first instance for a URI
 * loads it and caches itself in a static map, and later instances merge the cached one instead of
 * loading it again.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Velrorel.Core.WPF
{
    public class SharedResourceDictionary : ResourceDictionary
    {
        /// <summary>
        /// Declared with new, so this setter runs only when Source is set through this type.
        /// Setting it through a ResourceDictionary reference loads directly and skips the cache.
        /// </summary>
        public new Uri Source
        {
            get
            {
                return _sourceUri;
            }
            set
            {
                _sourceUri = value;
                if (!SharedDictionaries.ContainsKey(value))
                {
                    base.Source = value;
                    SharedDictionaries.Add(value, this);
                }
                else
                {
                    MergedDictionaries.Add(SharedDictionaries[value]);
                }
            }
        }

        private Uri _sourceUri;

        public static Dictionary<Uri, ResourceDictionary> SharedDictionaries = new Dictionary<Uri, ResourceDictionary>();
    }

}
