/*
 * Stores one weather report for a location as a mutable record, with temperatures, humidity, sky
 * condition, a location name and code, and the last update time. Each property reads and writes
 * its own private field directly, with no validation or derived values, so callers may set and
 * read them in any order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace WeatherReport
{
    public class WeatherReport
    {
        /// <summary>
        /// Temperatures are whole numbers; nothing here fixes a unit or a range.
        /// </summary>
        private int currentTempValue;
        private int feelsLikeTemperatureValue;
        private int humidityValue;
        /// <summary>
        /// Until set, this holds default(DateTime) rather than null.
        /// </summary>
        private DateTime lastUpdateValue;
        private string locationValue;
        /// <summary>
        /// The sky code, text and image are kept separately, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private int skyCodeValue;
        private string skyTextValue;
        /// <summary>
        /// Setting SkyImage only replaces the reference, and the previous Bitmap is not disposed
        /// here.
        /// </summary>
        private Bitmap skyImageValue;
        /// <summary>
        /// Nothing here enforces that the minimum forecast is at most the maximum.
        /// </summary>
        private int minTemperatureForecastValue;
        private int maxTemperatureForecastValue;
        private string locationCodeValue;

        public int CurrentTemperature
        {
            get { return this.currentTempValue; }
            set { currentTempValue = value; }
        }

        public int FeelsLikeTemperature
        {
            get { return this.feelsLikeTemperatureValue; }
            set { feelsLikeTemperatureValue = value; }
        }

        public int Humidity
        {
            get { return this.humidityValue; }
            set { humidityValue = value; }
        }

        public DateTime LastUpdate
        {
            get { return this.lastUpdateValue; }
            set { lastUpdateValue = value; }
        }

        public string Location
        {
            get { return this.locationValue; }
            set { locationValue = value; }
        }

        public int SkyCode
        {
            get { return this.skyCodeValue; }
            set { skyCodeValue = value; }
        }

        public string SkyText
        {
            get { return this.skyTextValue; }
            set { skyTextValue = value; }
        }

        public Bitmap SkyImage
        {
            get { return this.skyImageValue; }
            set { skyImageValue = value; }
        }

        public int MinTemperatureForecast
        {
            get { return this.minTemperatureForecastValue; }
            set { minTemperatureForecastValue = value; }
        }

        public int MaxTemperatureForecast
        {
            get { return this.maxTemperatureForecastValue; }
            set { maxTemperatureForecastValue = value; }
        }

        public string LocationCodeValue
        {
            get { return locationCodeValue; }
            set { locationCodeValue = value; }
        }

    }
}
