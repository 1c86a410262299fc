/*
 * Checks that required text boxes under a root control have a value and colours their labels.
 * Validate resets the labels flagged by the previous run to black, then starts a new error
 * collection. It then walks the control tree depth first, checking children before their parent,
 * and finally colours red each label linked to an error. Only DRARIRATextBox instances that also
 * implement IControl are checked, and any that have ValidationAllowNull set are skipped.
 */
using System;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace DRARIRA.VelsaNia.Controls.Common.Validation
{
    public class ControlValidator
    {
        /// <summary>
        /// Loads the Resourcen.Validation resources from this assembly. The static field is shared
        /// by every validator.
        /// </summary>
        private static System.Resources.ResourceManager ms_oResourceManager
            = new System.Resources.ResourceManager("Resourcen.Validation", Assembly.GetExecutingAssembly());

        protected Control m_oRootControl;

        // Use this class for collecting errors!
        protected ControlValidationErrorCollection m_oErrorCollection;
        protected Color m_oMarkColor = System.Drawing.Color.Red;
        protected Color m_oDefaultColor = System.Drawing.Color.Black;

        public ControlValidator(Control oRootControl)
        {
            m_oRootControl = oRootControl;
        }

        /// <summary>
        /// The order matters, because UnMarkErrorFields reads the previous collection. If it ran
        /// after the collection was replaced, labels of errors that have since been fixed would
        /// stay red.
        /// </summary>
        public void Validate()
        {
            //
            // First remove marks!
            //
            UnMarkErrorFields();

            // Create a new error collection!
            m_oErrorCollection = new ControlValidationErrorCollection();

            // Then validate!
            Validate(m_oRootControl);

            // Mark errors!
            MarkErrorFields();
        }

        /// <summary>
        /// The control passed in is checked too, so the root itself is validated after all its
        /// descendants.
        /// </summary>
        protected void Validate(Control oParentControl)
        {
            foreach (Control oControl in oParentControl.Controls)
            {
                Validate(oControl);
            }

            //
            // Now implement various validation routines!
            //
            if (oParentControl is IControl && oParentControl is DRARIRATextBox)
                ValidateTextBox(oParentControl as DRARIRATextBox);
        }

        protected void ValidateTextBox(DRARIRATextBox oTextBox)
        {
            // Only text boxes without ValidationAllowNull set are checked. Null, empty and
            // whitespace-only text all count as empty.
            if (!oTextBox.ValidationAllowNull)
            {
                if (oTextBox.Text == null || oTextBox.Text.Trim() == "")
                {
                    // The resource text is formatted with ValidationDescription as its only
                    // argument, and the error keeps ValidationLabel so that it can be coloured
                    // later.
                    m_oErrorCollection.Add(new ControlValidationError(oTextBox,
                        String.Format(ControlValidator.ms_oResourceManager.GetString("ControlValidator.BitteWertEintragen"),
                        oTextBox.ValidationDescription), oTextBox.ValidationLabel));
                }
            }
        }

        protected void UnMarkErrorFields()
        {
            // Nothing has been marked before the first Validate call.
            if (m_oErrorCollection == null)
                return;

            foreach (ControlValidationError oError in m_oErrorCollection)
            {
                if (oError.Label != null)
                {
                    oError.Label.ForeColor = m_oDefaultColor;
                }
            }
        }

        protected void MarkErrorFields()
        {
            // Requires m_oErrorCollection to be set, which Validate does just before this call.
            foreach (ControlValidationError oError in m_oErrorCollection)
            {
                if (oError.Label != null)
                {
                    oError.Label.ForeColor = m_oMarkColor;
                }
            }
        }
    }
}
