using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BusinessLogic_Library.Utility.HelperClasses
{
    
    /// <summary>
    /// Button that paints its own rounded, two-color vertical gradient with a white glow over the
    /// upper half.
    /// </summary>
    internal class GelButton : Button
    {
        // Fields...
        private Color gradientTop = Color.FromArgb(255, 44, 85, 177);
        /// <summary>
        /// Both colors are fully opaque by default; the top color also serves as the border pen.
        /// </summary>
        private Color gradientBottom = Color.FromArgb(255, 153, 198, 241);

        // ...and properties
        [Category("Appearance")]
        [Description("The color to use for the top portion of the gradient fill of the component.")]
        public Color GradientTop
        {
            get { return gradientTop; }
            set
            {
                gradientTop = value;
                // Invalidate forces a repaint so a changed color shows at once, including in the
                // designer.
                Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("The color to use for the bottom portion of the gradient fill of the component.")]
        public Color GradientBottom
        {
            get { return gradientBottom; }
            set
            {
                gradientBottom = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Every layer is drawn here with no call to the base paint, so the standard button face
        /// never appears.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Draw a background. the trick is to draw this with the same color as whatever the control is sitting on.
            Graphics graphics = pevent.Graphics;
            using (var bgBrush = new SolidBrush(BackColor))
            {
                // Painting BackColor first fills the square corners left outside the rounded path.
                graphics.FillRectangle(bgBrush, ClientRectangle);
            }

            // Enable anti-aliasing
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Create our bounding rectangle and rounded corners using the GraphicsPath class in System.Drawing.Drawing2D as voodoo
            Rectangle boundingRect = new Rectangle(
               ClientRectangle.X,
               ClientRectangle.Y,
               ClientRectangle.Width - 1,
               ClientRectangle.Height - 1);


            // Width and height are reduced by one so the one-pixel border on the right and bottom
            // edges stays inside the client area.
            using (GraphicsPath path = RoundedRectangle(boundingRect, 5, 0))
            {
                // Paint the background of our control. This creates a vertical gradient that goes from GradientTop to GradientBottom, clipped to the bounds of our rounded outline. Ugh.
                using (LinearGradientBrush gradientBrush = new LinearGradientBrush(
                  boundingRect, gradientTop, gradientBottom, LinearGradientMode.Vertical))
                {
                    // Fill it with our gradient brush
                    graphics.FillPath(gradientBrush, path);
                }

                // Draw the border
                using (Pen borderPen = new Pen(gradientTop))
                {
                    // Text goes last so neither the gradient nor the glow covers it.
                    graphics.DrawPath(borderPen, path);
                }
            }

            // Highlight
            Rectangle highlight = new Rectangle(
                 ClientRectangle.X,
                 ClientRectangle.Y,
                 ClientRectangle.Width - 1,
                (int)(ClientRectangle.Height / 2) - 1);
            // A margin of 2 insets the glow from the border; its height is half the client height
            // minus one, so a 30-pixel button gets a 14-pixel strip.
            using (GraphicsPath strip = RoundedRectangle(highlight, 5, 2))
            {
                // Apply a vertical gradient to our highlight using the same tricks as above. This time, though, use a transparent color (alpha = 0) at the bottom
                using (LinearGradientBrush glow = new LinearGradientBrush(
                   highlight, Color.FromArgb(255, Color.White), Color.FromArgb(0, Color.White), LinearGradientMode.Vertical))
                {
                    // The alpha fades from 255 to 0 top to bottom, so the strip blends into the
                    // gradient beneath it.
                    graphics.FillPath(glow, strip);
                }
            }

            // Draw our text
            TextRenderer.DrawText(graphics, Text, Font, boundingRect, ForeColor, Color.Transparent,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Joins four quarter arcs clockwise from the top-left corner; CloseFigure adds the
        /// straight edges between them. With radius 5 and margin 2, each arc box is 10x10 and
        /// starts 2 pixels in from its corner.
        /// </summary>
        private GraphicsPath RoundedRectangle(
           Rectangle boundingRect, int cornerRadius, int margin)
        {
            GraphicsPath gp = new GraphicsPath();
            // Top Left Corner
            gp.AddArc(
               boundingRect.X + margin, boundingRect.Y + margin,
               cornerRadius * 2, cornerRadius * 2, 180, 90);

            // Top Right Corner
            gp.AddArc(
                boundingRect.X + boundingRect.Width - margin - (cornerRadius * 2), boundingRect.Y + margin,
                cornerRadius * 2, cornerRadius * 2, 270, 90);

            // Bottom Right Corner
            gp.AddArc(
                boundingRect.X + boundingRect.Width - margin - (cornerRadius * 2), boundingRect.Y + boundingRect.Height - margin - (cornerRadius * 2),
                cornerRadius * 2, cornerRadius * 2, 0, 90);

            // Bottom Left Corner
            gp.AddArc(
                boundingRect.X + margin, boundingRect.Y + boundingRect.Height - margin - (cornerRadius * 2),
                cornerRadius * 2, cornerRadius * 2, 90, 90);

            // Close the path
            gp.CloseFigure();

            // Return the path
            return gp;
        }
    }
}
