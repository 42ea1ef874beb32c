/*
 * Orders strings with the Windows shlwapi StrCmpLogicalW call, which compares digit runs by value,
 * so "file2" sorts before "file10".
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenvaRel
{
    public class NaturalComparer : IComparer<string>
    {
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        public static extern int StrCmpLogicalW(String psz1, String psz2);

        public int Compare(string x, string y)
        {
            return NaturalComparer.StrCmpLogicalW(x, y);
        }
    }
}
