// Stands in for the outside PWLib library: angles, sky coordinates and the mount's axis geometry.
using System;

namespace PWLib.Astro
{
    public struct Angle
    {
        private readonly double _degs;

        private Angle(double degs)
        {
            _degs = degs;
        }

        public static readonly Angle Zero = new Angle(0);

        public static Angle FromDegs(double degs)
        {
            return new Angle(degs);
        }

        public double Degs
        {
            get { return _degs; }
        }

        /// <summary>The same direction, in degrees above -180 and up to 180.</summary>
        public Angle Normalized
        {
            get
            {
                double degs = _degs % 360.0;
                return new Angle(degs > 180 ? degs - 360 : degs <= -180 ? degs + 360 : degs);
            }
        }

        public static bool operator <(Angle a, Angle b) { return a._degs < b._degs; }
        public static bool operator >(Angle a, Angle b) { return a._degs > b._degs; }
        public static Angle operator +(Angle a, Angle b) { return new Angle(a._degs + b._degs); }
        public static Angle operator -(Angle a, Angle b) { return new Angle(a._degs - b._degs); }
    }

    public class HaDec
    {
        public HaDec(Angle ha, Angle dec)
        {
            Ha = ha;
            Dec = dec;
        }

        public Angle Ha { get; }
        public Angle Dec { get; }
    }

    /// <summary>East longitudes are positive.</summary>
    public class LatLon
    {
        public Angle Latitude { get; set; }
        public Angle Longitude { get; set; }
    }

    /// <summary>Right ascension and declination.</summary>
    public class RaDec
    {
        public RaDec(Angle ra, Angle dec)
        {
            Ra = ra;
            Dec = dec;
        }

        public Angle Ra { get; }
        public Angle Dec { get; }

        /// <summary>Mean sidereal time at the location's longitude on that Julian day.</summary>
        public static Angle LocalSiderealTime(LatLon location, double julianDay)
        {
            double greenwichDegs = 280.46061837 + 360.98564736629 * (julianDay - 2451545.0);
            return (Angle.FromDegs(greenwichDegs) + location.Longitude).Normalized;
        }

        /// <summary>The hour angle is the local sidereal time less the right ascension.</summary>
        public HaDec ToHaDec(LatLon location, double julianDay)
        {
            return new HaDec((LocalSiderealTime(location, julianDay) - Ra).Normalized, Dec);
        }
    }

    public enum MountType
    {
        NorthAltAz,
        Equatorial,
        SouthAltAz
    }

    /// <summary>
    /// Turns hour angle and declination into the mount's axis positions and back. An equatorial
    /// mount's primary axis follows the hour angle and its secondary the declination; an alt-az
    /// mount's primary follows the azimuth (0 at north for NorthAltAz, at south for SouthAltAz)
    /// and its secondary the altitude. Each position has a second solution over the top of the
    /// pole or zenith: primary turned half a revolution and secondary at 180 less the first.
    /// In the southern hemisphere the primary axis turns the other way.
    /// </summary>
    public class MountCoords
    {
        public MountType MountType { get; set; }
        public Angle Latitude { get; set; }
        public bool IsSouthernHemisphere { get; set; }

        private double Mirror
        {
            get { return IsSouthernHemisphere ? -1 : 1; }
        }

        public HaDec ToHaDec(Angle primary, Angle secondary)
        {
            double a = Mirror * primary.Degs;
            double b = secondary.Normalized.Degs;
            if (Math.Abs(b) > 90)
            {
                a -= 180;
                b = 180 - b;
            }
            if (MountType == MountType.Equatorial)
                return new HaDec(Angle.FromDegs(a).Normalized, Angle.FromDegs(b).Normalized);
            if (MountType == MountType.SouthAltAz)
                a += 180;
            double ha, dec;
            Rotate(a, b, out ha, out dec);
            return new HaDec(Angle.FromDegs(ha), Angle.FromDegs(dec));
        }

        /// <summary>
        /// referenceDiffSign +1 picks the solution whose secondary axis stays on this side of the
        /// pole or zenith, -1 the one over the top.
        /// </summary>
        public void ToAxisPositions(HaDec haDec, int referenceDiffSign, out Angle primary, out Angle secondary)
        {
            double a = haDec.Ha.Degs, b = haDec.Dec.Degs;
            if (MountType != MountType.Equatorial)
            {
                Rotate(a, b, out a, out b);
                if (MountType == MountType.SouthAltAz)
                    a -= 180;
            }
            if (referenceDiffSign < 0)
            {
                a += 180;
                b = 180 - b;
            }
            primary = Angle.FromDegs(Mirror * a).Normalized;
            secondary = Angle.FromDegs(b).Normalized;
        }

        /// <summary>
        /// Turns hour angle and declination into azimuth (from north through east) and altitude at
        /// the latitude, or back: the same formula serves both ways.
        /// </summary>
        private void Rotate(double angleDegs, double elevationDegs, out double outAngleDegs, out double outElevationDegs)
        {
            double r = Math.PI / 180, lat = Latitude.Degs * r, h = angleDegs * r, e = elevationDegs * r;
            outElevationDegs = Math.Asin(Math.Sin(e) * Math.Sin(lat) + Math.Cos(e) * Math.Cos(lat) * Math.Cos(h)) / r;
            outAngleDegs = Math.Atan2(-Math.Cos(e) * Math.Sin(h), Math.Sin(e) * Math.Cos(lat) - Math.Cos(e) * Math.Sin(lat) * Math.Cos(h)) / r;
        }
    }
}
