/*
 * Checks that Maths.Variance gives the n - 1 variance about the mean. It also checks that DVector
 * holds as many values as its constructed length and throws ArgumentOutOfRangeException past it.
 */
using System;
using System.Linq;
using Xunit;

namespace hrr_test.Tests
{
    public class HelperTests
    {
        [Fact]
        public void VarianceIsTakenAboutTheMean()
        {
            // The deviations from the mean 2 are -1, 0 and 1, and their squares sum to 2. That sum
            // over n - 1 = 2 gives 1, compared to six decimal places.
            Assert.Equal(1, Maths.Variance(new float[] { 1, 2, 3 }), 6);
        }

        [Fact]
        public void DVectorHoldsItsLengthAndRefusesMore()
        {
            foreach (int length in new[] { 5, 20 })
            {
                DVector vector = new DVector(length);
                for (int i = 0; i < length; i++) vector.Add(i);
                Assert.Equal(Enumerable.Range(0, length).Select(i => (double)i), Enumerable.Range(0, length).Select(i => vector[i]));
            }

            DVector full = new DVector(16);
            for (int i = 0; i < 16; i++) full.Add(i);
            // Adding or reading index 16 of a length-16 vector both throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => full.Add(16));
            Assert.Throws<ArgumentOutOfRangeException>(() => full[16]);
        }
    }
}
