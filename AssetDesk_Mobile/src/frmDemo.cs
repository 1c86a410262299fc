/*
 * Shows the state of the demo licence. The constructor reads ADLicense.Programtype and
 * ADLicense.DemoDays to choose the back button caption and the expiration text, and the Load
 * handler only resets the cursor.
 */
using System;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Controls.Common;


namespace AssetDesk_Mobile
{
    public partial class frmDemo : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
    {
        #region Constructor
        public frmDemo()
        {
            InitializeComponent();

            int iExpirationDemo = 0;

            if (ADLicense.Programtype == TypeOfProgram.DemoExpired)
            {
                this.btnBackCaption = VelsaNia.CaptionClose;

                // Days past the limit, e.g. DemoDays 23 gives 3, which replaces XXX in the text.
                iExpirationDemo = ADLicense.DemoDays - 20;
                this.lblDemoExpirationValue.Text = VelsaNia.DemoVersionAlreadyExpiredSince.Replace("XXX",iExpirationDemo.ToString());
            }
            else
            {
                this.btnBackCaption = VelsaNia.CaptionContinue;

                // Every type other than DemoExpired lands here; DemoDays 12 gives 8 days left.
                iExpirationDemo = 20 - ADLicense.DemoDays;
                this.lblDemoExpirationValue.Text = VelsaNia.DemoVersionExpireIn.Replace("XXX", iExpirationDemo.ToString());
            }

            ControlFunct.SetKeyBoardEvents(pnlFill);
        }

        private void frmDemo_Load(object sender, EventArgs e)
        {
          // Mouse Cursor auf Pfeil stellen
          System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
