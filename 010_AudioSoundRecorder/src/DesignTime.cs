/*
 * Supplies a Windows Forms designer that trims the control's property list at design time by
 * deleting property descriptors by name after the base designer has filtered them.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing; 
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace AudioSoundRecorder
{
    public class DesignTime : ControlDesigner
    {
        public DesignTime() : base()
        {

        }
        /// <summary>
        /// Keys are property names, and removing an absent name leaves the dictionary unchanged.
        /// The properties vanish only from the designer's view; code can still set them at runtime.
        /// </summary>
        protected override void  PostFilterProperties(IDictionary properties)
        {
            properties.Remove("BackColor");
            properties.Remove("BackgroundImage");
            properties.Remove("Cursor");
            properties.Remove("Enabled");
            properties.Remove("FlatStyle");
            properties.Remove("FlatStyle");
            properties.Remove("Font");
            properties.Remove("ForeColor");
            properties.Remove("Image");
            properties.Remove("ImageAlign");
            properties.Remove("ImageIndex");
            properties.Remove("ImageList");
            properties.Remove("RightToLeft");
            properties.Remove("TabStop");
            properties.Remove("TextAlign");
            properties.Remove("Text");
            properties.Remove("Visible");

            // A second group of layout and behavior properties hidden the same way.
            properties.Remove("AllowDrop");
            properties.Remove("Anchor");
            properties.Remove("AutoScroll");
            properties.Remove("AutoScrollMargin");
            properties.Remove("AutoScrollMinSize");
            properties.Remove("CausesValidation");
            properties.Remove("ContextMenu");
            properties.Remove("Dock");
            properties.Remove("DockPadding");
            properties.Remove("ImeMode");
        }

    }
}
