using System;
using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    // Token: 0x02000164 RID: 356
    public interface IResultsPresenter
    {
        // Token: 0x06000C90 RID: 3216
        void StartReport(IntPtr Handle);

        // Token: 0x06000C91 RID: 3217
        void ReportSettings();

        // Token: 0x170000F5 RID: 245
        // (get) Token: 0x06000C92 RID: 3218
        List<ResultsGroup> ResultsTree { get; }
    }
}
