/*
 * Converts between kilometres, degrees and radians, and formats a longitude/latitude pair as point
 * text.
 */
using System;
using System.Globalization;

namespace Zenrinia.Commons.Util.Geospatial
{
    public static class CGeospatial
    {
        /// <summary>
        /// This factor converts kilometres to decimal degrees in KilometersToDecimalDegrees: one
        /// degree is about 111.19 km, as in CoordinatePoint.ComputeDistanceAsMetersTo.
        /// </summary>
        public static readonly double KmDecimalDegrees = 0.008993648751444984;

        public static double KilometersToDecimalDegrees(double kilometers)
        {
            // 10 km gives about 0.0899 degrees.
            return kilometers * KmDecimalDegrees;
        }

        public static object CoordinatesToDbGeometry(double longitude, double latitude)
        {
            var ci = CultureInfo.InvariantCulture;

            // Longitude comes first, and the invariant culture keeps '.' as the decimal point:
            // (12.5, 41.9) gives "POINT(12.5 41.9)".
            return "POINT(" + longitude.ToString(ci) + " " + latitude.ToString(ci) + ")";
        }

        public static double DegreesToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        public static double RadiansToDegrees(double radians)
        {
            return (radians / Math.PI) * 180.0;
        }
    }
}
