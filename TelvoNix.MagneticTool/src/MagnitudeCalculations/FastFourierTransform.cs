/*
 * Computes the spectrum of a block of real samples. GetComplex removes the mean and applies a Hann
 * window. It then packs even and odd samples into the real and imaginary parts of a zero-padded
 * half-length complex buffer, runs an in-place radix-2 FFT, and unpacks the result into the first
 * half of the padded real spectrum. Magnitude and Phase map that spectrum to scaled amplitudes or
 * to angles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace TelvoNix.MagneticTool.MagnitudeCalculations
{
    public class FastFourierTransform
    {
        /// <summary>
        /// Padded transform length, e.g. 64 × 16 = 1024. Half of it must be a power of two for the
        /// radix-2 FFT.
        /// </summary>
        private readonly int length;
        private readonly double[] hannWindow;
        private readonly double powerNormalizer;

        public FastFourierTransform(int length, int zeroPaddingMultiples)
        {
            // After this line, length inside the constructor is the unpadded parameter. The window
            // therefore has one weight per sample: e.g. 64 weights 0.5(1 − cos(2πn/65)) for n =
            // 1..64, which excludes the zero endpoints. The normalizer is 1 / (2 × 64) = 1/128.
            this.length = length * zeroPaddingMultiples;

            // https://www.mathworks.com/help/matlab/ref/hann.html?requestedDomain=true
            // symmetric -> M = 1 -> https://i.imgur.com/BAdxAIe.png
            hannWindow = Enumerable.Range(0, length + 2)
                                   .Select(n => 0.5 * (1 - Math.Cos(2 * Math.PI * n / (length + 1))))
                                   .Skip(1)
                                   .Take(length)
                                   .ToArray();

            // To produce zero padding effect, normalize by array length.
            // The amount of normalization is increased depending on how many times the array was zero padded.
            powerNormalizer = 1.0 / (2.0 * length);
        }

        /// <summary>
        /// Returns length / 2 values; bin k sits at k / length of the sample rate.
        /// </summary>
        public IEnumerable<double> Magnitude(IEnumerable<double> values)
        {
            return GetComplex(values).Select(c => Complex.Abs(c) * powerNormalizer);
        }

        /// <summary>
        /// Phase of each bin in radians, from Math.Atan2.
        /// </summary>
        public IEnumerable<double> Phase(IEnumerable<double> values)
        {
            return GetComplex(values).Select(c => Math.Atan2(c.Imaginary, c.Real));
        }

        /// <summary>
        /// Zip stops at the shorter sequence, so values beyond the window length are dropped.
        /// values is enumerated twice, so callers pass a materialised list.
        /// </summary>
        private IEnumerable<Complex> GetComplex(IEnumerable<double> values)
        {
            var mean = values.Average();
            var zeroMeanValues = values.Select(v => v - mean).ToArray();

            // Apply Hann window function
            zeroMeanValues = zeroMeanValues.Zip(hannWindow, (v, w) => v * w).ToArray();

            // Create Inputs from even and odds
            var reals = Enumerable.Repeat(0.0, length / 2).ToArray();
            var imgs = Enumerable.Repeat(0.0, length / 2).ToArray();
            // Sample 2m goes to reals[m] and sample 2m+1 to imgs[m]. Slots past the samples stay
            // zero, which is the zero padding; e.g. 64 samples fill slots 0..31 of 512.
            for (var i = 0; i < zeroMeanValues.Count(); i++)
            {
                if (i % 2 == 0)
                {
                    reals[i / 2] = zeroMeanValues.ElementAt(i);
                }
                else
                {
                    imgs[(i - 1) / 2] = zeroMeanValues.ElementAt(i);
                }
            }

            Complex[] x = reals.Zip(imgs, (r, i) => new Complex(r, i)).ToArray();

            FFT(x);

            // Unpack: the even and odd samples' spectra are (Z[k] + conj(Z[-k])) / 2 and
            // (Z[k] - conj(Z[-k])) / 2i; bin k of the real signal is even + e^(-2 pi i k / length) * odd.
            var spectrum = new Complex[x.Length];
            // x.Length is length / 2, so bins 0 to length / 2 − 1 are produced. For k = 0 the
            // mirror index wraps to 0.
            for (var k = 0; k < x.Length; k++)
            {
                var mirror = Complex.Conjugate(x[(x.Length - k) % x.Length]);
                var even = (x[k] + mirror) / 2;
                var odd = (x[k] - mirror) / new Complex(0, 2);
                spectrum[k] = even + Complex.FromPolarCoordinates(1, -2 * Math.PI * k / length) * odd;
            }

            return spectrum;
        }

        /// <summary>
        /// Iterative Cooley–Tukey: reorders by bit-reversed index, then combines butterflies of
        /// size 2, 4, … up to the buffer length using twiddle e^(−2πij/n). The buffer length must
        /// be a power of two.
        /// </summary>
        private void FFT(Complex[] buffer)
        {
            // Source:
            // https://github.com/mathnet/mathnet-numerics/blob/master/src/Numerics/IntegralTransforms/Algorithms/CooleyTukey.cs

            var bits = (int)Math.Log(buffer.Length, 2);

            // Bit Reversal pass
            for (int i = 1; i < buffer.Length; i++)
            {
                int j = BitReverse(i, bits);
                // Swapping only when i < j moves each pair once; a second swap would undo the
                // first.
                if (i < j)
                {
                    var temp = buffer[i];
                    buffer[i] = buffer[j];
                    buffer[j] = temp;
                }
            }

            // DFT pass
            for (int n = 2; n <= buffer.Length; n <<= 1)
            {
                for (int i = 0; i < buffer.Length; i += n)
                {
                    for (int j = 0; j < n / 2; j++)
                    {
                        int evenIndex = i + j;
                        int oddIndex = i + j + (n / 2);

                        var even = buffer[evenIndex];
                        var odd = buffer[oddIndex];

                        var term = -2 * Math.PI * j / n;
                        var exp = new Complex(Math.Cos(term), Math.Sin(term)) * odd;

                        buffer[evenIndex] = even + exp;
                        buffer[oddIndex] = even - exp;
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the low bits of n. E.g. n = 6 (110) with bits = 3 ends with reversedN = 27 and
        /// count = 0, and masking to 3 bits gives 3 (011). n = 1 skips the loop and gives 1 shifted
        /// by 2, which is 4 (100).
        /// </summary>
        private int BitReverse(int n, int bits)
        {
            int reversedN = n;
            int count = bits - 1;

            n >>= 1;
            while (n > 0)
            {
                reversedN = (reversedN << 1) | (n & 1);
                count--;
                n >>= 1;
            }

            return ((reversedN << count) & ((1 << bits) - 1));
        }
    }
}
