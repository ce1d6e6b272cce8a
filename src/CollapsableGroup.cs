/*
 * Panel whose docked caption label toggles the height on each click. Collapsing stores the current
 * height and shrinks the panel to the caption. Expanding restores ExpandToSize's height or, when
 * that is not positive, the stored one. Only Height changes, so the child controls stay in place
 * and are simply clipped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// A group with a caption bar; a click on the bar collapses the group to it and expands it
    /// again.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        Label LB_CAPTION;
        int expanded_height;
        bool collapsed = false;

        public Size ExpandToSize { get; set; }

        public CollapsableGroup()
        {
            LB_CAPTION = new Label();
            LB_CAPTION.Dock = DockStyle.Top;
            // The collapsed height is this caption height of 24 px.
            LB_CAPTION.Height = 24;
            LB_CAPTION.ForeColor = Color.White;
            LB_CAPTION.Font = new Font("Verdana", 9F, FontStyle.Bold);
            LB_CAPTION.TextAlign = ContentAlignment.MiddleLeft;
            LB_CAPTION.Click += new EventHandler(LB_CAPTION_Click);
            Controls.Add(LB_CAPTION);
        }

        public string Caption
        {
            get { return LB_CAPTION.Text; }
            set { LB_CAPTION.Text = value; }
        }

        public Color CaptionBarBackColor
        {
            get { return LB_CAPTION.BackColor; }
            set { LB_CAPTION.BackColor = value; }
        }

        void LB_CAPTION_Click(object sender, EventArgs e)
        {
            if (collapsed)
            {
                // CommandPage sets ExpandToSize to 0 x 0, so its group returns to the height it
                // had when it was collapsed.
                Height = ExpandToSize.Height > 0 ? ExpandToSize.Height : expanded_height;
            }
            else
            {
                expanded_height = Height;
                Height = LB_CAPTION.Height;
            }
            collapsed = !collapsed;
        }
    }
}
