// Stand-in for the position device of System.Device.Location (System.Device.dll, Windows only;
// Mono has none): GeoCoordinateWatcher reports the position set by the appSettings keys Latitude
// and Longitude in the program's .config. Only the members FrmTimes calls.
using System.Configuration;
using System.Globalization;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public static readonly GeoCoordinate Unknown = new GeoCoordinate(double.NaN, double.NaN);

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
        public bool IsUnknown => double.IsNaN(Latitude) || double.IsNaN(Longitude);
    }

    public class GeoPosition<T>
    {
        public GeoPosition(T location) { Location = location; }

        public T Location { get; }
    }

    public class GeoCoordinateWatcher : IDisposable
    {
        public GeoPosition<GeoCoordinate> Position { get; private set; } = new GeoPosition<GeoCoordinate>(GeoCoordinate.Unknown);

        /// <summary>Reads the position from the settings; false when a key is missing or not a number.</summary>
        public bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
        {
            var settings = ConfigurationManager.OpenExeConfiguration(typeof(proQuran.ClsQuran).Assembly.Location).AppSettings.Settings;
            if (!double.TryParse(settings["Latitude"]?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                || !double.TryParse(settings["Longitude"]?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var lon))
                return false;
            Position = new GeoPosition<GeoCoordinate>(new GeoCoordinate(lat, lon));
            return true;
        }

        public void Dispose() { }
    }
}
