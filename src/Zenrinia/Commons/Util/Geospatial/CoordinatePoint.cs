using System;

namespace Zenrinia.Commons.Util.Geospatial
{
    /// <summary>
    /// Rappresenta coordinate geografiche come litudine e latitudine.
    /// </summary>
    public struct CoordinatePoint
    {
        /// <summary>
        /// Calling this() first initialises the auto-property backing fields, which a struct
        /// constructor needs before it assigns properties.
        /// </summary>
        public CoordinatePoint(double longitude, double latitude) : this()
        {
           this.Longitude = longitude;
           this.Latitude = latitude;
        }

        public double Longitude { get; set; }
        public double Latitude { get; set; }

        public readonly object ToDbGeometry()
        {
            return CGeospatial.CoordinatesToDbGeometry(this.Longitude, this.Latitude);
        }

        public readonly string ToSqlPointExpression() 
        {
            string sLongitude = UtilFormat.GetInvariantString(this.Longitude);
            string sLatitude = UtilFormat.GetInvariantString(this.Latitude);

            // Longitude is written first, then latitude, with invariant number formatting.
            return $"Point({sLongitude}, {sLatitude})";
        }
 
        public readonly int ComputeDistanceAsMetersTo(CoordinatePoint pointTo)
        {
            // Equal points return 0 directly; for nearly equal ones, rounding can push the cosine
            // just above 1, so it is capped at 1 before Acos, which would give NaN.
            if (Latitude == pointTo.Latitude && Longitude == pointTo.Longitude)
            {
                return 0;
            }
            var theta = Longitude - pointTo.Longitude;
            // This is the spherical law of cosines. It gives the central angle between the points,
            // converted back to degrees.
            var distance4326Raw = CGeospatial.RadiansToDegrees(Math.Acos(Math.Min(1.0, Math.Sin(CGeospatial.DegreesToRadians(Latitude))
                                            * Math.Sin(CGeospatial.DegreesToRadians(pointTo.Latitude))
                                            + Math.Cos(CGeospatial.DegreesToRadians(Latitude))
                                            * Math.Cos(CGeospatial.DegreesToRadians(pointTo.Latitude))
                                            * Math.Cos(CGeospatial.DegreesToRadians(theta)))));
            // The angle in degrees is scaled by these factors to get kilometres.
            var distance4326Kms = distance4326Raw * 60.0 * 1.1515 * 1.609344; // Km
            var distance4326Meters = distance4326Kms * 1000;   // Meters
            // The cast truncates toward zero, dropping fractional metres.
            return (int)distance4326Meters;
        }

        public override readonly string ToString()
        {
            // The text shows latitude first, which is the reverse of the constructor and SQL
            // order.
            return $"{this.Latitude} {this.Longitude}";
        }
    }
}
