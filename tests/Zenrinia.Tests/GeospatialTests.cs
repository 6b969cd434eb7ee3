/*
 * Tests CoordinatePoint's distance and text forms, and CGeospatial's unit conversions.
 */
using System;
using Zenrinia.Commons.Util.Geospatial;
using Xunit;

namespace Zenrinia.Tests
{
    public class GeospatialTests
    {
        [Fact]
        public void PointGivesItsDistanceAndTexts()
        {
            // The constructor takes longitude first. The geometry texts keep that order, while
            // ToString puts latitude first and uses the current culture's decimal separator.
            CoordinatePoint rome = new CoordinatePoint(12.4964, 41.9028);

            // The distance is compared as an exact whole number of meters, and the distance from a
            // point to itself is 0.
            Assert.Equal(476861, rome.ComputeDistanceAsMetersTo(new CoordinatePoint(9.19, 45.4642)));
            Assert.Equal(0, rome.ComputeDistanceAsMetersTo(rome));
            using (new Culture("it-IT"))
            {
                Assert.Equal("POINT(12.4964 41.9028)", rome.ToDbGeometry());
                Assert.Equal("Point(12.4964, 41.9028)", rome.ToSqlPointExpression());
                Assert.Equal("41,9028 12,4964", rome.ToString());
            }
        }

        [Fact]
        public void Conversions()
        {
            // The result is compared to 12 decimal places.
            Assert.Equal(1, CGeospatial.KilometersToDecimalDegrees(111.18957696), 12);
            Assert.Equal(Math.PI, CGeospatial.DegreesToRadians(180));
            Assert.Equal(180, CGeospatial.RadiansToDegrees(Math.PI));
        }
    }
}
