// Stand-in for the BSE.Windows.Forms control library, which no registry serves: only the members
// that the tool uses. An XPanderPanelList stacks its XPanderPanels, each a caption bar over its
// content; a click on a caption expands that panel and collapses the others.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// Lays out and paints panels with a fixed caption height and gradient. GradientBackground and
    /// PanelStyle are stored and never read here, whereas in the BSE library they set the look of
    /// the list and its captions.
    /// </summary>
    public enum PanelStyle
    {
        Default,
        Office2007
    }

    public class XPanderPanelList : Panel
    {
        public Color GradientBackground { get; set; }

        public PanelStyle PanelStyle { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            int collapsed = 0;
            foreach (Control control in Controls)
            {
                if (control is XPanderPanel && !((XPanderPanel)control).Expand)
                {
                    collapsed++;
                }
            }
            int y = area.Top;
            foreach (Control control in Controls)
            {
                XPanderPanel panel = control as XPanderPanel;
                if (panel == null)
                {
                    continue;
                }
                int height = panel.Expand ? area.Height - collapsed * XPanderPanel.CaptionHeight : XPanderPanel.CaptionHeight;
                panel.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }
    }

    public class XPanderPanel : Panel
    {
        public const int CaptionHeight = 25;
        bool expand = false;

        public XPanderPanel()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                if (expand && Parent != null)
                {
                    foreach (Control control in Parent.Controls)
                    {
                        if (control is XPanderPanel && control != this)
                        {
                            ((XPanderPanel)control).expand = false;
                        }
                    }
                }
                if (Parent != null)
                {
                    Parent.PerformLayout();
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight)
            {
                Expand = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, Color.AliceBlue, Color.LightSteelBlue, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, caption);
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Text, bold, caption, Color.Navy, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}
