// Stand-in for the preview control of combit List & Label 13: a plain control that shows the
// text of a preview file written by the ListLabel stand-in, one page for each printed page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace combit.ListLabel13
{
    public class ListLabelPreviewControl : UserControl
    {
        public class PageChangedEventArgs : EventArgs
        {
            public PageChangedEventArgs(int newIndex)
            {
                NewIndex = newIndex;
            }

            public int NewIndex { get; private set; }
        }

        public delegate void PageChangedHandler(object sender, PageChangedEventArgs e);

        public class LlToolbarButtons
        {
            public LlButtonState Exit { get; set; }
            public LlButtonState GotoFirst { get; set; }
            public LlButtonState GotoLast { get; set; }
            public LlButtonState GotoNext { get; set; }
            public LlButtonState GotoPrev { get; set; }
            public LlButtonState PageRange { get; set; }
            public LlButtonState PrintAllPages { get; set; }
            public LlButtonState PrintCurrentPage { get; set; }
            public LlButtonState PrintToFax { get; set; }
            public LlButtonState SaveAs { get; set; }
            public LlButtonState SendTo { get; set; }
            public LlButtonState SlideshowMode { get; set; }
            public LlButtonState ZoomCombo { get; set; }
            public LlButtonState ZoomReset { get; set; }
            public LlButtonState ZoomRevert { get; set; }
            public LlButtonState ZoomTimes2 { get; set; }
        }

        /// <summary>
        /// The pages are shown as plain text in a read-only box, whereas the real control draws the
        /// rendered pages of its preview file.
        /// </summary>
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
        private readonly List<string> pages = new List<string>();
        private readonly float fontSize;
        private string fileName;
        private int currentPage;

        public event PageChangedHandler PageChanged;

        public ListLabelPreviewControl()
        {
            ToolbarButtons = new LlToolbarButtons();
            Controls.Add(text);
            fontSize = text.Font.Size;
        }

        /// <summary>
        /// Language, SlideshowMode and the button states are only stored here and nothing reads
        /// them, whereas the real control applies them to its toolbar and display.
        /// </summary>
        public LlToolbarButtons ToolbarButtons { get; private set; }

        public LlLanguage Language { get; set; }

        public bool SlideshowMode { get; set; }

        public string SaveAsFileName { get; set; }

        public int PageCount
        {
            get { return pages.Count; }
        }

        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                text.Text = currentPage >= 0 && currentPage < pages.Count ? pages[currentPage] : "";
                if (PageChanged != null)
                    PageChanged(this, new PageChangedEventArgs(currentPage));
            }
        }

        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                pages.Clear();
                if (File.Exists(fileName))
                {
                    string all = File.ReadAllText(fileName);
                    // The pages are the pieces of text between "[Variables]" markers, so the
                    // header before the first marker becomes page 0 and two printed pages give a
                    // PageCount of 3. A missing file gives no pages.
                    foreach (string page in all.Split(new[] { "[Variables]" }, StringSplitOptions.None))
                        pages.Add(pages.Count == 0 ? page : "[Variables]" + page);
                }
                CurrentPage = 0;
            }
        }

        /// <summary>
        /// Keeps a copy of the preview file under SaveAsFileName.
        /// </summary>
        public void SaveAs()
        {
            if (File.Exists(fileName))
                File.Copy(fileName, SaveAsFileName + ListLabel.PreviewExtension, true);
        }

        /// <summary>
        /// There is no printer behind the stand-in: printing does nothing.
        /// </summary>
        public void PrintCurrentPage(bool showDialog)
        {
        }

        public void PrintAllPages(bool showDialog)
        {
        }

        public void GotoFirst()
        {
            CurrentPage = 0;
        }

        public void GotoPrevious()
        {
            CurrentPage = Math.Max(0, currentPage - 1);
        }

        public void GotoNext()
        {
            CurrentPage = Math.Min(pages.Count - 1, currentPage + 1);
        }

        public void GotoLast()
        {
            CurrentPage = pages.Count - 1;
        }

        public void ZoomTimes2()
        {
            text.Font = new Font(text.Font.FontFamily, text.Font.Size * 2);
        }

        public void ZoomRevert()
        {
            text.Font = new Font(text.Font.FontFamily, Math.Max(fontSize, text.Font.Size / 2));
        }

        public void ZoomReset()
        {
            text.Font = new Font(text.Font.FontFamily, fontSize);
        }
    }
}
