/*
 * Splits a chart label longer than span characters. It breaks after the last space that keeps the
 * first part within span, or, if the first word is already longer, puts a hyphen at span.
 */
using System.Collections;
using Infragistics.UltraChart.Resources;
 using System.Runtime.CompilerServices;

namespace QuareTix.Source.GarroTix {
    public class LabelRenderer : IRenderLabel {
        private readonly int span;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LabelRenderer(int span) {
            this.span = span;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToString(Hashtable Context) {
            var v = (string) Context["LABEL"];
            if (v.Length > span) {
                var p = v.IndexOf(' ') + 1;
                if (p > span) {
                    return v.Substring(0, span)+"- " + v.Substring(span,v.Length-span);
                }
                while (p < span) {
                    int j = v.Remove(0, p).IndexOf(' ') + 1 + p;
                    if (j > span || j == p) break;
                    p = j;
                }
                // With span 10, "Solar Batterie Modul" starts with p 6. The next space would give
                // 15, which is past span, so the split falls after "Solar ".
                return v.Substring(0, p) + @" \n" + v.Substring(p,v.Length-p);
            }
            return v;
        }
    }
}
