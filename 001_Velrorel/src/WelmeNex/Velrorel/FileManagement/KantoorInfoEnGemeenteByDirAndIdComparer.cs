/*
 * Orders offices by ControleDir, falling back to ControleNr only when the directories compare
 * equal; both arguments must be non-null because their members are read directly.
 */
using System.Collections.Generic;

namespace WelmeNex.Velrorel.FileManagement
{
    class KantoorInfoEnGemeenteByDirAndIdComparer : IComparer<KantoorInfoEnGemeente>
    {
        public int Compare(KantoorInfoEnGemeente x, KantoorInfoEnGemeente y)
        {
            int dirEquality = x.ControleDir.CompareTo(y.ControleDir);
            if (dirEquality != 0)
            {
                return dirEquality;
            }
            return x.ControleNr.CompareTo(y.ControleNr);
        }
    }
}
