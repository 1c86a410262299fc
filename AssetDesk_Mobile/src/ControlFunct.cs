/*
 * Toggles the input controls in a form's control tree between a busy state and an editable state,
 * and attaches the on-screen keyboard handler to text and combo controls. Both public walks start
 * at a parent control and recurse only into containers whose runtime type is exactly Panel,
 * TabControl or TabPage. Controls inside any other container type, including subclasses of those
 * three, are left untouched. The detail forms call SetMouseEventHour in pairs: true before a save,
 * and false in a finally block afterwards.
 */
using System;
using System.Windows.Forms;
using DRARIRA.VelsaNia.Controls.Common;

namespace AssetDesk_Mobile
{
    public class ControlFunct
    {
        /// <summary>
        /// With this overload, a call with bSet false re-enables text boxes as well as buttons and
        /// combo boxes.
        /// </summary>
        public static void SetMouseEventHour(Control cParentControl, bool bSet)
        {
            SetMouseEventHour(cParentControl, bSet, true);
        }

        /// <summary>
        /// The cursor is switched before the walk, and a garbage collection is forced after it on
        /// every call, busy or not.
        /// </summary>
        public static void SetMouseEventHour(Control cParentControl, bool bSet, bool bEnableTextbox)
        {
            if (bSet)
                Cursor.Current = Cursors.WaitCursor;
            else
                Cursor.Current = Cursors.Default;
            SetMouseEventHourSub(cParentControl, bSet, bEnableTextbox);
            System.GC.Collect();
        }

        private static void SetMouseEventHourSub(Control cParentControl, bool bSet, bool bEnableTextbox)
        {
            foreach (Control cControl in cParentControl.Controls)
            {
                // The check compares exact types, so a class derived from DRARIRAButton or
                // DRARIRAComboBox falls through to the later branches and is not toggled.
                if (cControl.GetType() == typeof(DRARIRAButton) || cControl.GetType() == typeof(DRARIRAComboBox))
                {
                    if (bSet)
                        ((IControl)cControl).DisableYou();
                    else
                        ((IControl)cControl).EnableYou();
                }
                else if (cControl.GetType() == typeof(DRARIRALookupTextBox) || cControl.GetType() == typeof(DRARIRATextBox))
                {
                    // Text boxes are disabled whenever bSet is true; when bSet is false they are
                    // enabled only if bEnableTextbox is also true, so (false, false) leaves them
                    // disabled.
                    if (bSet || !bEnableTextbox)
                        ((IControl)cControl).DisableYou();
                    else
                        ((IControl)cControl).EnableYou();
                }
                else if (cControl.GetType() == typeof(Panel) || cControl.GetType() == typeof(TabControl) || cControl.GetType() == typeof(TabPage))
                    SetMouseEventHourSub(cControl, bSet, bEnableTextbox);
            }
        }

        public static void SetKeyBoardEvents(Control cParentControl)
        {
            // Any exception during the walk is swallowed, so controls visited before the failure
            // keep the handler and the rest get none.
            try
            {
                // The handler is attached only when the setting holds exactly the string "1"; any
                // other value, including the default "0", skips the whole walk.
                if (Settings.General.ShowKeyBoardOnTextBoxClick == "1")
                {
                    foreach (Control cControl in cParentControl.Controls)
                    {
                        if (cControl.GetType() == typeof(DRARIRATextBox))
                        {
                            DRARIRATextBox cmyControl = (DRARIRATextBox)cControl;
                            if (cmyControl != null)
                                cmyControl.OnShowKeyboard += new DRARIRA.VelsaNia.Controls.Common.FORM_ShowKeyboardEventHandler(DRARIRA.VelsaNia.Common.MobileFunct.ShowKeyboard);
                        }
                        else if (cControl.GetType() == typeof(DRARIRALookupTextBox))
                        {
                            DRARIRALookupTextBox cmyControl = (DRARIRALookupTextBox)cControl;
                            if (cmyControl != null)
                                cmyControl.OnShowKeyboard += new DRARIRA.VelsaNia.Controls.Common.FORM_ShowKeyboardEventHandler(DRARIRA.VelsaNia.Common.MobileFunct.ShowKeyboard);
                        }
                        else if (cControl.GetType() == typeof(DRARIRAComboBox))
                        {
                            DRARIRAComboBox cmyControl = (DRARIRAComboBox)cControl;
                            if (cmyControl != null)
                                cmyControl.OnShowKeyboard += new DRARIRA.VelsaNia.Controls.Common.FORM_ShowKeyboardEventHandler(DRARIRA.VelsaNia.Common.MobileFunct.ShowKeyboard);
                        }
                        else if (cControl.GetType() == typeof(Panel) || cControl.GetType() == typeof(TabControl) || cControl.GetType() == typeof(TabPage))
                            SetKeyBoardEvents(cControl);
                    }
                }
            }
            catch { }
        }
    }
}
