using System;
using System.Windows.Forms;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// Base of the tests that run the program's code: a dialog it opens is answered (OK) and
    /// closed, so no test waits on one, and a dialog the test did not take from Dialogs.Texts
    /// fails the test.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected DialogWatch Dialogs = new DialogWatch(DialogResult.OK);

        public void Dispose()
        {
            Dialogs.Dispose();
            if (Dialogs.Texts.Count > 0)
            {
                throw new InvalidOperationException("Unexpected dialog: " + string.Join(" | ", (string[])Dialogs.Texts.ToArray(typeof(string))));
            }
        }
    }
}
