/*
 * Estimates the strength of the alternating part of the magnetic field. Process collects readings,
 * and once sampleSize readings are present it transforms their field magnitudes. It returns the
 * largest bin value between the bins closest to the minimum and maximum frequencies. Bin
 * frequencies and the band limits are fixed in the constructor from the sample rate and the padded
 * size.
 */
using System.Collections.Generic;
using System.Linq;
using static System.Math;
using MiteVel.Core.Extensions;
using System;

namespace TelvoNix.MagneticTool.MagnitudeCalculations
{
    public class MagneticFrequencyFilter
    {
        private const double TwoPi = 2 * PI;

        /// <summary>
        /// Process holds this lock so that overlapping callers never change values at the same
        /// time.
        /// </summary>
        private readonly object lockObj = new object();

        private readonly int sampleSize;
        private readonly FastFourierTransform fft;
        private readonly List<double> frequencies;
        private readonly int minIndex;
        private readonly int maxIndex;

        private List<MagneticField> values;

        public MagneticFrequencyFilter(int sampleSize, int zeroPaddingMultiples, double sampleRate, double minFrequency, double maxFrequency)
        {
            this.sampleSize = sampleSize;

            var paddedTotalSize = sampleSize * zeroPaddingMultiples;
            fft = new FastFourierTransform(sampleSize, zeroPaddingMultiples);

            // Frequency Range
            // 1 - 64 Hz - power lines
            // 10 - 6400 Hz - audio waves
            // 1.0e+4 Hz to 3.0e+11 Hz - Microwaves (300 billion Hz)
            //
            // Nyquist Rate: "To reconstruct [a] signal, the sampling frequency must be at least twice every cycle,
            // which means samplingFrequency >= 2 * signalFrequency. The maximum frequency is called the Nyquist frequency."
            // Source: http://www.bu.edu/pasi/courses/image-processing/lectures-i/fourier-transforms/

            frequencies = Enumerable.Range(0, paddedTotalSize / 2).
                                     Select(i => i * sampleRate / paddedTotalSize).ToList();

            // With the hardware handler's settings (1024 padded bins at 64 Hz), frequencies step
            // by 0.0625 Hz. That gives minIndex 32 for 2 Hz and maxIndex 511 (31.9375 Hz) for 32
            // Hz.
            minIndex = GetClosestIndex(minFrequency, frequencies);
            maxIndex = GetClosestIndex(maxFrequency, frequencies);

            values = new List<MagneticField>(sampleSize);
        }

        public FilterResult Process(MagneticField magneticField)
        {
            lock (lockObj)
            {
                this.values.Add(magneticField);

                // The first sampleSize − 1 calls return null, which the hardware handler turns
                // into an AC magnitude of 0.
                if (values.Count < sampleSize)
                {
                    return null;
                }

                // From the 64th reading on, every call transforms the list that TakeLast gives for
                // sampleSize, so one full FFT runs per reading.
                this.values = EnumerableExtensions.TakeLast(this.values, sampleSize).ToList();

                var magnitudes = fft.Magnitude(this.values.Select(v => v.EMF).ToList()).ToArray();

                // Take excludes maxIndex itself, so the example above searches bins 32 to 510.
                var max = (magnitudes.Length > this.maxIndex ?
                         magnitudes.Skip(this.minIndex).Take(this.maxIndex - this.minIndex).ToList() : new List<double>()).Max();

                return new FilterResult
                {
                    Magnitude = max
                };
            }
        }

        /// <summary>
        /// Linear scan. Strict &lt; keeps the lower index on ties, and an empty sequence yields 0.
        /// </summary>
        private int GetClosestIndex(double value, IEnumerable<double> items)
        {
            int? closestIndex = default;
            var closestDistance = Double.MaxValue;

            for (int i = 0; i < items.Count(); i++)
            {
                var currentDistance = Abs(items.ElementAt(i) - value);
                if (currentDistance < closestDistance)
                {
                    closestDistance = currentDistance;
                    closestIndex = i;
                }
            }

            return closestIndex.GetValueOrDefault();
        }
    }
}
