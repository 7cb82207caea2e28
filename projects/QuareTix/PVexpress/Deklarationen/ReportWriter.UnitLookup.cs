/*
 * Looks up the unit for a field name in a list of string pairs, returning the second value of the
 * first pair whose first value matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using QuareTix.Common;
using System.Resources;
using QuareTix.DB.PV;
using QuareTix.PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private string GetUnit(List<TupelViewModel<string, string>> list, string fieldName)
    {
      // Only the list side is trimmed and compared case-sensitively, so " kWp " matches "kWp" but
      // " kWp" does not.
      return list.FirstOrDefault(e => { return e.Value1.Trim().Equals(fieldName); }).Value2;
    }
    }
}
