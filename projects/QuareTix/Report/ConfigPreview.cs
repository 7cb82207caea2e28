/*
 * Holds one boolean switch for each report preview command, such as saving, paging, zooming,
 * printing, sending and help. A new instance has every switch on, so a caller only sets to false
 * the commands it wants hidden or disabled.
 */
namespace QuareTix.Report
{
    public class ConfigPreview
    {
        #region Public Properties

        public bool IsSave { get; set; }
        public bool IsSaveRTF { get; set; }
        public bool IsComboPage { get; set; }
        public bool IsComboZoom { get; set; }
        public bool IsFirst { get; set; }
        public bool IsPrevious { get; set; }
        public bool IsNext { get; set; }
        public bool IsLast { get; set; }
        public bool IsInZoom { get; set; }
        public bool IsOutZoom { get; set; }
        public bool IsFitToPage { get; set; }
        public bool IsFullScreen { get; set; }
        public bool IsHelp { get; set; }
        public bool IsSend { get; set; }
        public bool IsPrintFax { get; set; }
        public bool IsPrintCurrent { get; set; }
        public bool IsPrintAll { get; set; }

        /// <summary>
        /// The exit command is kept apart from the toolbar and print switches above.
        /// </summary>
        public bool IsExitProj { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Sets all eighteen switches to true. A new property added above starts out false unless
        /// it is also set here.
        /// </summary>
        public ConfigPreview()
        {
            this.IsSave = true;
            this.IsSaveRTF = true;

            this.IsPrintCurrent = true;
            this.IsPrintAll = true;
            this.IsExitProj = true;


            this.IsFirst = true;
            this.IsPrevious = true;
            this.IsNext = true;
            this.IsLast = true;

            this.IsInZoom = true;
            this.IsOutZoom = true;
            this.IsFitToPage = true;
            this.IsFullScreen = true;

            this.IsHelp = true;

            this.IsSend = true;
            this.IsPrintFax = true;

            this.IsComboPage = true;
            this.IsComboZoom = true;
        }

        #endregion
    }
}
