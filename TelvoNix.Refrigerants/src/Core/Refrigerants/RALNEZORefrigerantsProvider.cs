/*
 * Loads the embedded saturation table once, keeping temperatures in °C and the natural log of each
 * refrigerant's pressures. GetPressure converts the query temperature to Celsius, interpolates the
 * log-pressure, and exponentiates back to bar before converting to the requested unit.
 * GetTemperature runs the same interpolation with the axes swapped. Refrigerant ids match
 * case-insensitively. Values outside the table throw instead of being extrapolated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVel.Core;
using RALNEZOInstaller.Core.Refrigerants.Models;
using RALNEZOInstaller.Core.Units;

namespace RALNEZOInstaller.Core.Refrigerants
{
    /// <summary>
    /// Saturation pressure and temperature from the shipped table, interpolated linearly in
    /// temperature and log-pressure between its points.
    /// </summary>
    public class RALNEZORefrigerantsProvider : IDCSRefrigerantsProvider
    {
        private readonly IDCSUnitsProvider units;
        private readonly double[] temperatures;
        private readonly Dictionary<string, double[]> logPressures;

        public RALNEZORefrigerantsProvider(IDCSUnitsProvider units)
        {
            this.units = units;
            var table = typeof(RALNEZORefrigerantsProvider).Assembly.GetEmbeddedJson<SaturationTable>("refrigerants.saturation.json");
            temperatures = table.Temperatures;
            // Taking the logarithms here means each lookup needs only one Math.Exp or Math.Log.
            logPressures = table.Pressures.ToDictionary(x => x.Key, x => x.Value.Select(v => Math.Log(v)).ToArray(), StringComparer.OrdinalIgnoreCase);
        }

        public double GetPressure(string refId, PressureQuery query)
        {
            var celsius = units.ConvertTemperature(query.Temperature, query.TemperatureUnit, TemperatureUnit.Celsius);
            var logBar = Interpolate(temperatures, LogPressures(refId), celsius)
                ?? throw new ArgumentOutOfRangeException(nameof(query), $"{query.Temperature} {query.TemperatureUnit} is outside the saturation data of {refId}.");
            return units.ConvertPressure(Math.Exp(logBar), PressureUnit.Bar, query.PressureUnit);
        }

        public double GetTemperature(string refId, TemperatureQuery query)
        {
            var bar = units.ConvertPressure(query.Pressure, query.PressureUnit, PressureUnit.Bar);
            // A pressure of zero or below gives a log of -infinity or NaN. That matches no
            // interval, so it reaches the out-of-range exception.
            var celsius = Interpolate(LogPressures(refId), temperatures, Math.Log(bar))
                ?? throw new ArgumentOutOfRangeException(nameof(query), $"{query.Pressure} {query.PressureUnit} is outside the saturation data of {refId}.");
            return units.ConvertTemperature(celsius, TemperatureUnit.Celsius, query.TemperatureUnit);
        }

        private double[] LogPressures(string refId)
        {
            return logPressures.TryGetValue(refId, out var values) ? values : throw new ArgumentException($"Unknown refrigerant '{refId}'.", nameof(refId));
        }

        /// <summary>
        /// Linear between the two points around x (xs ascending); null when x lies outside them.
        /// </summary>
        private static double? Interpolate(double[] xs, double[] ys, double x)
        {
            // Example: xs [0, 10], ys [ln 2, ln 4], x = 5 gives ln 2 + 5·ln 2/10 = 1.5·ln 2, which
            // becomes 2.83 bar, not the linear 3. With fewer than two points the loop never runs
            // and the result is null.
            for (var i = 1; i < xs.Length; i++)
            {
                if (x >= xs[i - 1] && x <= xs[i])
                {
                    return ys[i - 1] + (x - xs[i - 1]) * (ys[i] - ys[i - 1]) / (xs[i] - xs[i - 1]);
                }
            }
            return null;
        }
    }
}
