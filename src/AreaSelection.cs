/*
 * Turns a maximized, borderless, translucent form into an area picker. A left-button drag sets
 * TopLeftPoint and CaptureSize, which the caller reads after the dialog closes. Releasing any
 * mouse button closes it with OK for a non-empty area and Cancel otherwise. Escape always cancels.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ShootingScreen
{
    public sealed partial class AreaSelection : Form
    {
        /// <summary>
        /// Static, so every instance shares this one red 1-pixel pen for the outline.
        /// </summary>
        private static readonly Pen Border = new Pen(Color.Red, 1.0F);

        internal Point TopLeftPoint = Point.Empty;
        internal Size CaptureSize = Size.Empty;
        private Point startPoint = Point.Empty;

        public AreaSelection()
        {
            InitializeComponent();

            var screenRect = Screen.PrimaryScreen.Bounds;
            using (var bitmap = new Bitmap(screenRect.Width, screenRect.Height, PixelFormat.Format32bppPArgb))
            using (var graphics = Graphics.FromImage(bitmap))
                graphics.CopyFromScreen(Point.Empty, Point.Empty, bitmap.Size);

            ShowInTaskbar = false;
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
            // Overrides the designer's 0.5 opacity. Double buffering keeps each drag repaint from
            // flickering.
            Opacity = 0.40;
            DoubleBuffered = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A click with no drag leaves a zero size, so it yields Cancel.
            DialogResult = (CaptureSize.Width == 0 || CaptureSize.Height == 0)
                ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            startPoint.X = e.X;
            startPoint.Y = e.Y;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // Normalizes any drag direction to a positive size: start (50,80) and cursor (20,100)
            // give top-left (20,80) and size 30x20.
            var x = Math.Min(startPoint.X, e.X);
            var r = Math.Max(startPoint.X, e.X);
            var y = Math.Min(startPoint.Y, e.Y);
            var b = Math.Max(startPoint.Y, e.Y);
            
            TopLeftPoint.X = x;
            TopLeftPoint.Y = y;
            CaptureSize.Width = r - x;
            CaptureSize.Height = b - y;

            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CaptureSize.Width == 0 || CaptureSize.Height == 0) return;
            var g = e.Graphics;
            g.DrawRectangle(Border, TopLeftPoint.X, TopLeftPoint.Y, CaptureSize.Width, CaptureSize.Height);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Escape arrives as character 27, the value of Keys.Escape.
            if (e.KeyChar != (char)Keys.Escape) return;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
