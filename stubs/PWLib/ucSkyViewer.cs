// Stand-in for the outside PWLib sky renderer: a black chart of hour angle (across, -12h to +12h)
// against declination (up), marking the telescope in red and the cursor in green. A click sets
// the cursor when SelectTargetOnClick is on. The properties that AlreTor only sets are kept and
// not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;
using PWLib.Astro;

namespace PWLibForms.Controls
{
    public class ucSkyViewer : UserControl
    {
        public LatLon ObserverLocation { get; set; } = new LatLon();
        public double JulianDay { get; set; }
        public HaDec TelescopeHaDec { get; set; }
        public RaDec CursorPosition { get; set; }
        public bool SelectTargetOnClick { get; set; }
        public RaDec TelescopeRaDecApp { get; set; }
        public object TelescopeAltAz { get; set; }
        public object LocalHorizon { get; set; }
        public double AltGridSpacing { get; set; }
        public double BrightestMag { get; set; }
        public double FaintestMag { get; set; }
        public bool ConnectAltAzPoints { get; set; }
        public double MaxClickSnapRadius { get; set; }
        public bool ShowRaDecGrid { get; set; }
        public bool UseCurrentJulianDay { get; set; }

        public ucSkyViewer()
        {
            DoubleBuffered = true;
        }

        private PointF ToPoint(HaDec haDec)
        {
            return new PointF((float)((haDec.Ha.Normalized.Degs + 180) / 360 * Width), (float)((90 - haDec.Dec.Degs) / 180 * Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.DimGray, Width / 2, 0, Width / 2, Height);
            e.Graphics.DrawLine(Pens.DimGray, 0, Height / 2, Width, Height / 2);
            if (TelescopeHaDec != null)
            {
                PointF p = ToPoint(TelescopeHaDec);
                e.Graphics.DrawLine(Pens.Red, p.X - 8, p.Y, p.X + 8, p.Y);
                e.Graphics.DrawLine(Pens.Red, p.X, p.Y - 8, p.X, p.Y + 8);
            }
            if (CursorPosition != null)
            {
                PointF p = ToPoint(CursorPosition.ToHaDec(ObserverLocation, JulianDay));
                e.Graphics.DrawEllipse(Pens.Lime, p.X - 6, p.Y - 6, 12, 12);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!SelectTargetOnClick)
                return;
            Angle ha = Angle.FromDegs(360.0 * e.X / Width - 180);
            Angle dec = Angle.FromDegs(90 - 180.0 * e.Y / Height);
            CursorPosition = new RaDec((RaDec.LocalSiderealTime(ObserverLocation, JulianDay) - ha).Normalized, dec);
            Invalidate();
        }
    }
}
