/*
 * Builds one weather report from command-line arguments, prints every public property by
 * reflection, then disposes the optional sky image. Arguments map to properties by position:
 * numeric ones are parsed as integers, and a tenth argument is loaded as an image file.
 */
using System;
using System.Drawing;

namespace WeatherReport.Example
{
    /// <summary>
    /// Fills one report from the command line and prints it; the caller owns and disposes the bitmap.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Nine positional values are required and the image path is optional, so any count of
            // nine or more passes.
            if (args.Length < 9)
            {
                Console.WriteLine("usage: LOCATION LOCATIONCODE CURRENT FEELSLIKE HUMIDITY SKYCODE SKYTEXT MIN MAX [IMAGE]");
                return;
            }
            WeatherReport report = new WeatherReport();
            // A new report's LastUpdate is DateTime.MinValue until it is set, as the tests check.
            if (report.LastUpdate == DateTime.MinValue)
            {
                Console.WriteLine("No update yet");
            }
            report.Location = args[0];
            report.LocationCodeValue = args[1];
            // int.Parse throws on non-numeric text, which ends the program before any property is
            // printed.
            report.CurrentTemperature = int.Parse(args[2]);
            report.FeelsLikeTemperature = int.Parse(args[3]);
            report.Humidity = int.Parse(args[4]);
            report.SkyCode = int.Parse(args[5]);
            report.SkyText = args[6];
            report.MinTemperatureForecast = int.Parse(args[7]);
            report.MaxTemperatureForecast = int.Parse(args[8]);
            report.SkyImage = args.Length > 9 ? new Bitmap(args[9]) : null;
            report.LastUpdate = DateTime.Now;
            foreach (var property in typeof(WeatherReport).GetProperties())
            {
                object value = property.GetValue(report);
                Bitmap image = value as Bitmap;
                // A bitmap prints as its size, so a 3x2 image shows "SkyImage: 3x2", and a null
                // value shows "none".
                Console.WriteLine("{0}: {1}", property.Name,
                    image != null ? image.Width + "x" + image.Height : value ?? "none");
            }
            if (report.SkyImage != null)
            {
                // Main created this bitmap and must release it, because the report leaves its
                // image undisposed.
                report.SkyImage.Dispose();
            }
        }
    }
}
