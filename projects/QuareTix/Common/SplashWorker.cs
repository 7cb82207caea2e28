using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace QuareTix.Common
{
    public class SplashWorker : Form
    {
        private string _Programminfo;
        private string _CopyrightInfo;
        /// <summary>
        /// Multiplied by the bitmap width and added to each text's X position, so it acts as a
        /// fraction of the width; DeltaYProz does the same for height.
        /// </summary>
        private double _DeltaXProz;
        private double _DeltaYProz;
        private string _VersionsnummerRelease;
        
        public string ProgrammInfo
        {
            get { return _Programminfo; }
            set { _Programminfo = value; }
        }
        public string CopyrightInfo
        {
            get { return _CopyrightInfo; }
            set { _CopyrightInfo = value; }
        }
        public double DeltaXProz
        {
            get { return _DeltaXProz; }
            set { _DeltaXProz = value; }
        }
        public double DeltaYProz
        {
            get { return _DeltaYProz; }
            set { _DeltaYProz = value; }
        }
        public string VersionsnummerRelease
        {
            get { return _VersionsnummerRelease; }
            set { _VersionsnummerRelease = value; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The layered extended style has to be present when the handle is created, because
                // UpdateLayeredWindow in SetBitmap only works on layered windows.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x00080000; // WS_EX_LAYERED
                return cp;
            }
        }

        /// <summary>
        /// Draws the program, version and copyright texts onto the bitmap.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetOurTexts(Bitmap bitmap)
        {
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                SolidBrush brush = new SolidBrush(Color.FromArgb(51, 51, 51));
                Font font = new Font(EncodedStrings.Decode(697552), 9f);
                Font fontbold = new Font(EncodedStrings.Decode(697568), 9f, FontStyle.Bold);

                int x = bitmap.Width;
                int y = bitmap.Height;

                string CopyrightInfotext = CopyrightInfo;
                SizeF sizeF = g.MeasureString(CopyrightInfotext, font);

                // Example with a 400x300 bitmap, a 100x15 text and zero deltas: Y is 300-15-80=205
                // and X is 400-100-27=273, so the text ends 27 pixels from the right edge.
                int textY = y - System.Convert.ToInt32(sizeF.Height) - 80 + VesExtensionMethods.ToInt(DeltaYProz * y);
                int textX = x - System.Convert.ToInt32(sizeF.Width) - 27 + VesExtensionMethods.ToInt(DeltaXProz * x);

                g.DrawString(CopyrightInfotext, font, brush, new Point(textX, textY));

                string texVersionsnummerRelease = VersionsnummerRelease;
                sizeF = g.MeasureString(texVersionsnummerRelease, font);

                textY = textY - 14 + (int)DeltaYProz * y;
                textX = x - System.Convert.ToInt32(sizeF.Width) - 27 + VesExtensionMethods.ToInt(DeltaXProz * x);
                g.DrawString(texVersionsnummerRelease, font, brush, new Point(textX, textY));

                string Programmtext = ProgrammInfo;
                sizeF = g.MeasureString(Programmtext, fontbold);

                textY = textY - 14 + (int)DeltaYProz * y;
                textX = x - System.Convert.ToInt32(sizeF.Width) - 27 + VesExtensionMethods.ToInt(DeltaXProz * x);
                g.DrawString(Programmtext, fontbold, brush, new Point(textX, textY));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetBitmap(Bitmap bitmap, byte opacity)
        {
            this.SetOurTexts(bitmap);
            // The format check runs only after the texts are drawn, so a bitmap in the wrong
            // format is still written on before the exception is thrown.
            if (bitmap.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ApplicationException("The bitmap must be 32ppp with alpha-channel.");
            IntPtr screenDc;
            try
            {
                screenDc = Win32.GetDC(IntPtr.Zero);
            }
            catch (TypeLoadException)
            {
                // Without user32 or its GetDC (Mono) the window shows the bitmap as a plain
                // background.
                BackgroundImage = bitmap;
                return;
            }
            IntPtr memDc;
            memDc = Win32.CreateCompatibleDC(screenDc);
            IntPtr hBitmap;
            hBitmap = IntPtr.Zero;
            IntPtr hOldBitmap;
            hOldBitmap = IntPtr.Zero;
            try
            {
                // GetHbitmap creates a separate GDI bitmap with a transparent-black background,
                // and the finally block must delete it.
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                hOldBitmap = Win32.SelectObject(memDc, hBitmap);
                Win32.Size topPos = new Win32.Size(bitmap.Width, bitmap.Height);
                Win32.Point srcPos = new Win32.Point(0, 0);
                Win32.Point pos = new Win32.Point(Left, Top);
                Win32.BLENDFUNCTION blend;
                blend = new Win32.BLENDFUNCTION();
                blend.BlendOp = 0; // AC_SRC_OVER
                blend.BlendFlags = 0;
                // With 255, only the bitmap's own alpha channel decides transparency, while lower
                // values fade the whole window evenly.
                blend.SourceConstantAlpha = opacity;
                blend.AlphaFormat = 1; // AC_SRC_ALPHA
                Win32.UpdateLayeredWindow(Handle, screenDc, ref pos, ref topPos, memDc, ref srcPos, 0, ref blend, 2); // ULW_ALPHA
            }
            finally
            {
                Win32.ReleaseDC(IntPtr.Zero, screenDc);
                // The previous bitmap is selected back into memDc before the new one is deleted,
                // because GDI objects should not be deleted while selected. If GetHbitmap threw,
                // hBitmap stays zero and only the DCs are freed.
                if (hBitmap != IntPtr.Zero)
                {
                    Win32.SelectObject(memDc, hOldBitmap);
                    Win32.DeleteObject(hBitmap);
                }
                Win32.DeleteDC(memDc);
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SplashWorker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = EncodedStrings.Decode(697676);
            this.ResumeLayout(false);

        }
    }

    public class FormSplash : SplashWorker
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSplash()
        {
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.None; //**** kein Rahmen 
            this.ShowInTaskbar = false;
            // SetBitmap passes the form's current Left and Top, so the centered position only
            // reaches the layered window if it has been applied before that call.
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
