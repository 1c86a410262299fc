using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// Answers the modal dialogs (message boxes) that the code under test opens, so that no test
    /// waits on one: a timer on the test's own thread ticks inside the dialog's message loop,
    /// notes the dialog's text and closes it with Answer.
    /// </summary>
    public sealed class DialogWatch : IDisposable
    {
        private Timer m_oTimer = new Timer();
        private ArrayList m_aLstTexts = new ArrayList();
        public DialogResult Answer;

        public DialogWatch(DialogResult oAnswer)
        {
            Answer = oAnswer;
            m_oTimer.Interval = 100;
            m_oTimer.Tick += new EventHandler(Tick);
            m_oTimer.Start();
        }

        /// <summary>
        /// The texts of the dialogs closed so far (a message box's message).
        /// </summary>
        public ArrayList Texts
        {
            get { return m_aLstTexts; }
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form oForm in new ArrayList(Application.OpenForms))
            {
                if (oForm.Modal && oForm.Visible)
                {
                    FieldInfo oText = oForm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    m_aLstTexts.Add(oText != null ? (string)oText.GetValue(oForm) : oForm.Text);
                    oForm.DialogResult = Answer;
                }
            }
        }

        public void Dispose()
        {
            m_oTimer.Stop();
            m_oTimer.Dispose();
        }
    }
}
