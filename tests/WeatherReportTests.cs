/*
 * Unit tests for WeatherReport check that each value comes back exactly as set, even out-of-range
 * ones. They also check that a new report starts with DateTime.MinValue as LastUpdate, and that
 * the sky image is held by reference and stays undisposed when cleared.
 */
using System;
using System.Drawing;
using Xunit;

namespace WeatherReport.Tests
{
    public class WeatherReportTests
    {
        [Fact]
        public void HoldsEveryValueAsGivenWithoutValidation()
        {
            DateTime now = DateTime.Now;
            // Humidity 150 and a minimum of 30 above a maximum of 10 show that no check rejects
            // these values.
            WeatherReport report = new WeatherReport
            {
                CurrentTemperature = 21, FeelsLikeTemperature = -40, Humidity = 150, LastUpdate = now,
                Location = "Oslo", SkyCode = 32, SkyText = "Sunny",
                MinTemperatureForecast = 30, MaxTemperatureForecast = 10, LocationCodeValue = "NOXX0029"
            };
            // Two arrays in matching order check all ten properties in a single assert.
            Assert.Equal(new object[] { 21, -40, 150, now, "Oslo", 32, "Sunny", 30, 10, "NOXX0029" },
                new object[] { report.CurrentTemperature, report.FeelsLikeTemperature, report.Humidity,
                    report.LastUpdate, report.Location, report.SkyCode, report.SkyText,
                    report.MinTemperatureForecast, report.MaxTemperatureForecast, report.LocationCodeValue });
        }

        [Fact]
        public void NewReportHasNoUpdateYet()
        {
            Assert.Equal(DateTime.MinValue, new WeatherReport().LastUpdate);
        }

        [Fact]
        public void HoldsSkyImageByReferenceAndLeavesItUndisposed()
        {
            using (Bitmap image = new Bitmap(3, 2))
            {
                WeatherReport report = new WeatherReport { SkyImage = image };
                Assert.Same(image, report.SkyImage);
                report.SkyImage = null;
                // Reading Width would throw if the bitmap had been disposed.
                Assert.Equal(3, image.Width);
            }
        }
    }
}
