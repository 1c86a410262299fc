namespace DRARIRA.VelsaNia.Controls.Common.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the program's dialogs: a caption strip with the form's Text on top, pnlFill for
    /// the content and pnlBottom with the back button. The panels exist before a subclass's
    /// InitializeComponent runs, so it can fill them.
    /// </summary>
    public class ADFormDesign : ADForm
    {
        protected Panel pnlFill;
        protected Panel pnlBottom;
        private Panel pnlTop;
        private Label lblCaption;
        private DRARIRAButton btnBack;

        /// <summary>
        /// Called when the caption is tapped. A field, not an event, so a form can pass its own
        /// handler on to the forms it opens.
        /// </summary>
        public FORM_RotateScreenEventHandler OnRotateScreen;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnBack = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Name = "pnlFill";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlBottom.Controls.Add(this.btnBack);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(240, 30);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Silver;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 30);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlTop.Controls.Add(this.lblCaption);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(240, 20);
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCaption.Click += new System.EventHandler(this.lblCaption_Click);
            // 
            // ADFormDesign
            // 
            // pnlFill first: docking runs from the last control back, so it fills what is left.
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Name = "ADFormDesign";
            this.TextChanged += new System.EventHandler(this.ADFormDesign_TextChanged);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public ADFormDesign()
        {
            InitializeComponent();
        }

        public string btnBackCaption
        {
            get { return this.btnBack.Text; }
            set { this.btnBack.Text = value; }
        }

        public int btnBackWidth
        {
            get { return this.btnBack.Width; }
            set { this.btnBack.Width = value; }
        }

        private void ADFormDesign_TextChanged(object sender, EventArgs e)
        {
            this.lblCaption.Text = this.Text;
        }

        private void lblCaption_Click(object sender, EventArgs e)
        {
            if (this.OnRotateScreen != null)
            {
                this.OnRotateScreen();
            }
        }
    }
}
