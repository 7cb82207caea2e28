/*
 * Base for workflow pages. The constructor looks up the page's caption by identifier and shows it
 * in a header panel docked at the top, coloured from ConfigManager. It keeps an observer that
 * wraps itself and an IUpdateStatus, which every repaint notifies through UpdateStatus.
 */
using System;
using System.Windows.Forms;
using QuareTix.TelriLor;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Common;

namespace QuareTix.WorkflowManager
{
    public class ucBase : UserControl
    {
        private readonly ObserverClass m_observer;
        private System.ComponentModel.IContainer components = null;
        private Panel HeaderPanel;
        private Label HeaderLabel;
        private IUpdateStatus m_statusInterface;

        public ucBase(string anIdentifier, IUpdateStatus obsStatus)
        {
            m_observer = new ObserverClass(this);
            StatusInterface = obsStatus;
            InitializeComponent();
            // The caption of the ViewItemClass entry for this identifier becomes the header text.
            ViewItemClass item = ViewItemClass.Instance().ItemForIdentifier(anIdentifier);
            PaintHeader(item.CaptionName);
        }

        public ucBase()
        {
        }

        public IObserver observer
        {
            get { return m_observer; }
        }

        public IUpdateStatus StatusInterface
        {
            get { return m_statusInterface; }
            set { m_statusInterface = value; }
        }

        protected void UpdateStatus()
        {
            // Called from every Paint, so the status target is refreshed whenever the page
            // redraws.
            StatusInterface.UpdateStatus();
        }

        private void PaintHeader(string Header)
        {
            HeaderLabel.Text = Header;
            HeaderPanel.BackColor = ConfigManager.Instance.HeaderColor;
        }

        private void ucBase_Load(object sender, EventArgs e)
        {
            // Runs at load, after derived constructors have added their controls, so those
            // controls get the shared configuration too.
            GUIConfigClass.Instance.ConfigureControls(this);
            this.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            // The page's controls came after the header; docked first, the header keeps them below it.
            HeaderPanel.SendToBack();
        }

        private void ucBase_Paint(object sender, PaintEventArgs e)
        {
            UpdateStatus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.HeaderPanel.Controls.Add(this.HeaderLabel);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(762, 34);
            this.HeaderPanel.TabIndex = 5;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new System.Drawing.Point(10, 10);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(35, 13);
            this.HeaderLabel.TabIndex = 0;
            this.HeaderLabel.Text = "Header";
            // 
            // ucBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.HeaderPanel);
            this.Name = "ucBase";
            this.Size = new System.Drawing.Size(762, 443);
            this.Load += new System.EventHandler(this.ucBase_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucBase_Paint);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
