/*
 * Orders records by Plaats alone using its CompareTo, so records sharing a Plaats compare equal;
 * both arguments must be non-null because Plaats is read directly.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

#endregion Using directives

namespace WelmeNex.Velrorel.FileManagement
{
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public class PostGemeentePctAjrGewestByGemeenteComparer : IComparer<PostGemeentePctAjrGewest>
    {
        public int Compare(PostGemeentePctAjrGewest x, PostGemeentePctAjrGewest y)
        {
            return x.Plaats.CompareTo(y.Plaats);
        }
    }
}
