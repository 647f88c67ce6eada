using System;
using System.Collections.Generic;
using System.Linq;

	/// <summary>
	/// // Pearson Correlation Function
	/// // x: Array 1
	/// // y: Array 2
	/// // n: Array Length
	/// // return: Pearson Correlation Scalar Value
	/// </summary>
    public static class Maths
    {
        /// <summary>
        /// Reads the first n elements of x and y. Neither array is changed, despite the ref
        /// parameters. Returns 0 when n &lt;= 1 or when either series has no spread.
        /// </summary>
        public static float pearsoncorrelation(ref float[] x, ref float[] y, int n)
        {
            double pearsoncorrelation = 0;
            int i = 0;

            double sumxy = 0;
            double sumx = 0;
            double sumy = 0;
            double sumx2 = 0;
            double sumy2 = 0;

            double tj = 0;
            double uj = 0;

            sumx2 = 0;
            sumy2 = 0;
            // Fewer than two points cannot define a correlation, so 0 is returned.
            if( n <= 1 ) {
                pearsoncorrelation = 0;
                return (float)pearsoncorrelation;
            }
            sumx = 0;
            sumy = 0;
            for(i = 0; i <= n - 1; i++) {
                sumx = sumx + x[i];
                sumy = sumy + y[i];
            }
            // From here sumx and sumy hold the means, not sums. The second pass works on values
            // with the mean already subtracted.
            sumx = sumx / n;
            sumy = sumy / n;
            sumxy = 0;
            sumx2 = 0;
            sumy2 = 0;
            for(i = 0; i <= n - 1; i++) {
                tj = x[i] - sumx;
                uj = y[i] - sumy;
                sumx2 = sumx2 + tj * tj;
                sumy2 = sumy2 + uj * uj;
                sumxy = sumxy + tj * uj;
            }
            // A constant series has zero spread. Returning 0 avoids 0/0, which would give NaN.
            if( sumx2 == 0|sumy2 == 0 ) {
                pearsoncorrelation = 0;
            }
            else {
                pearsoncorrelation = sumxy / (Math.Sqrt(sumx2) * Math.Sqrt(sumy2));
            }

            return (float)pearsoncorrelation;
        }
    	
    	
        /// <summary>
        /// Spearman's rho is computed as the Pearson correlation of the ranks. Tied values share
        /// their average rank.
        /// </summary>
        public static double spearmanrankcorrelation(float[] x, float[] y, int n)
        {
            double spearmanrankcorrelation = 0;

            // rankx overwrites its array with ranks, so it works on copies and the caller's data
            // stays intact.
            x = (float[])x.Clone();
            y = (float[])y.Clone();
            rankx(ref x, n);
            rankx(ref y, n);
            spearmanrankcorrelation = pearsoncorrelation(ref x, ref y, n);

            return spearmanrankcorrelation;
        }

        /// <summary>
        /// Replaces the first n values with 1-based ascending ranks, giving ties the mean of their
        /// positions. Example: [30,10,10,20] becomes [4,1.5,1.5,3].
        /// </summary>
        private static void rankx(ref float[] x, int n)
		{
    int i = 0;
    int j = 0;
    int k = 0;
    int l = 0;
    double t = 0;
    int tmpi = 0;
    double[] wksp1 = new double[0];
    int[] wksp2i = new int[0];

    if( n <= 1 ) {
        x[0] = 1;
        return;
    }
    wksp1 = new double[n - 1 + 1];
    wksp2i = new int[n - 1 + 1];
    for(i = 0; i <= n - 1; i++) {
        wksp1[i] = x[i];
        // wksp2i keeps each value's original index, so ranks can be written back after sorting.
        wksp2i[i] = i;
    }
    if( n != 1 ) {
        // Heap sort with 1-based positions (hence every k-1, l-1). This first phase builds a
        // max-heap by sifting each new element up.
        i = 2;
        do
        {
            l = i;
            while( l != 1 )
			{
                k = l / 2;
                if( wksp1[k - 1] >= wksp1[l - 1] ) {
                    l = 1;
                }
                else {
                    t = wksp1[k - 1];
                    wksp1[k - 1] = wksp1[l - 1];
                    wksp1[l - 1] = t;
                    tmpi = wksp2i[k - 1];
                    wksp2i[k - 1] = wksp2i[l - 1];
                    wksp2i[l - 1] = tmpi;
                    l = k;
                }
            }
            i = i + 1;
        }
        while(!(i > n));
        // Moves the current maximum to position i, then sifts the new root down. wksp1 ends in
        // ascending order.
        i = n - 1;
        do
        {
            t = wksp1[i];
            wksp1[i] = wksp1[0];
            wksp1[0] = t;
            tmpi = wksp2i[i];
            wksp2i[i] = wksp2i[0];
            wksp2i[0] = tmpi;
            l = 1;
            while( l != 0 )
			{
                k = 2 * l;
                if( k > i ) {
                    l = 0;
                }
                else {
                    // Chooses the larger child. The k < i test keeps the right child inside the
                    // unsorted part.
                    if( k < i ) {
                        if( wksp1[k] > wksp1[k - 1] ) {
                            k = k + 1;
                        }
                    }
                    if( wksp1[l - 1] >= wksp1[k - 1] ) {
                        l = 0;
                    }
                    else {
                        t = wksp1[k - 1];
                        wksp1[k - 1] = wksp1[l - 1];
                        wksp1[l - 1] = t;
                        tmpi = wksp2i[k - 1];
                        wksp2i[k - 1] = wksp2i[l - 1];
                        wksp2i[l - 1] = tmpi;
                        l = k;
                    }
                }
            }
            i = i - 1;
        }
        while(!(i < 1));
    }
    // j runs past each run of equal values. Positions i..j-1 all get 1 + (i+j-1)/2; for example,
    // i=0, j=2 gives 1.5.
    i = 0;
    while( i <= n - 1 )
	{
        j = i + 1;
        while( j <= n - 1 )
		{
            if( wksp1[j] != wksp1[i] ) {
                break;
            }
            j = j + 1;
        }
        for(k = i; k <= j - 1; k++)
		{
            wksp1[k] = 1 + (double)(i + j - 1) / 2;
        }
        i = j;
    }
    for(i = 0; i <= n - 1; i++) {
        x[wksp2i[i]] = (float) wksp1[i];
    }
}
    	
    	
/**
* Gets the magnitude of a vector (square root of sum of squared elements).
*/
public static double Mag(float[] a)
{
    int l = a.Length;
    double sum = 0;

    for(int i=0;i<l;i++){
            // Each square is formed in float before it is added to the double sum. An empty array
            // gives 0.
            sum+= a[i]*a[i];
    }

    return Math.Sqrt(sum);
}

/**
* Calculates the cosine between two vectors defined as <c>a.b/(|a||b|)</c>.
* The magnitudes are pre-calculated by calling <c>Maths.Mag(<float[]> a)</c>.
* The cosine value is less than 1 if two vectors do not point in exactly the same
* direction.
* @param a vector 1
* @param b vector 2
* @param magproduct product of the magnitudes of vectors 1 and 2 as computed 
* by <c>Maths.Mag(<float[]> a)</c>).
*/
public static double CosSim(float[] a, float[] b, double magproduct)
{
    double result = 0;
    // Reads a.Length elements from b, so b must be at least as long as a.
    int l = a.Length;
    for(int i=0;i<l;i++)
    {
        float pw = a[i]*b[i];

        // If the signs are different, don't add to the similarity
        if (Math.Sign(pw) != Math.Sign(a[i])*Math.Sign(b[i]))
            continue;

        result += pw;
    }

    // A magproduct of 0 gives an infinite or NaN result rather than an exception.
    return result/magproduct;
		}

	

		/// <summary>Shifts all elements in a float array by X places.</summary>
		/// <param name="a">array to shift</param>
		/// <param name="shift">amount by which to shift, e.g., 1 moves 3 to spot 1, and will move 1 to spot 3.</param>
		public static float[] Shift(float[] a, int shift)
		{
			// Rotates into a new array, so a is unchanged. Shift must lie in [-Length, Length].
			// Example: [1,2,3] with shift 1 gives [3,1,2]; with shift -1 it gives [2,3,1].
			int length = a.Length;
			int i=0;
			float[] b = new float[length];
			
			// Shift right
			if (shift > 0)
			{
				for (i=length-shift; i<length; i++)
				{
					b[i-length+shift] = a[i];  
				}
				for (i=0; i<length-shift; i++)
				{
					b[i+shift] = a[i];
				}
			}
			// Shift left
			else if (shift < 0)
			{
				for (i=-shift; i<length; i++)
				{
					b[i+shift] = a[i];  
				}
				for (i=0; i<-shift; i++)
				{
					b[i+shift+length] = a[i];
				}
			}
			// Shift zero - just copy
			else
			{
				a.CopyTo(b,0);
			}
			
			return b;
		}
		
		/// <summary>Add one array to another.</summary>
		/// <param name="a">array to which to add the other</param>
		/// <param name="b">array to add</param>
		public static void AddInPlace(ref float[] a, float[] b)
		{
			int size = a.Length;	// total number of dimensions
			// b must have at least a.Length elements.
			for (int i=0; i<size; i++)
			{
				a[i] += b[i]; 
			}
		}

		/// <summary>Add one array to another with scaling..</summary>
		/// <param name="a">array to which to add the other</param>
		/// <param name="b">array to add</param>
		/// <param name="scaleFactor">amount by which b is scaled</param>
		public static void AddInPlace(ref float[] a, float[] b, double scaleFactor)
		{
			int size = a.Length;	// total number of dimensions
			for (int i=0; i<size; i++)
			{
				a[i] += (float)(b[i] * scaleFactor);
			}
		}
		
		/// <summary>Subtract one array from another.</summary>
		/// <param name="a">array from which to subtract the other</param>
		/// <param name="b">array to subtract</param>
		public static void SubtractInPlace(ref float[] a, float[] b)
		{
			int size = a.Length;	// total number of dimensions
			for (int i=0; i<size; i++)
			{
				a[i] -= b[i]; 
			}
		}
		
		/// <summary>Subtracts mean from each item in an array</summary>
		/// <param name="a">array to modify</param>
		/// <returns>Returns modified array</returns>
		public static float[] SubtractMean(float[] a)
		{
			int size = a.Length;	// total number of dimensions
			float[] z = new float[size];
			// Enumerable.Average throws on an empty array.
			float mean = a.Average();
			
			for (int i=0; i<size; i++)
			{
				z[i] = a[i] - mean; 
			}
			
			return z;
		}
		
		
		/// <summary>Multiply an array by a scalar.</summary>
		/// <param name="a">array to scale</param>
		/// <param name="scalar">factor by which to scale</param>
		public static void MultInPlace(ref float[] a, float scalar)
		{
			int size = a.Length;	// total number of dimensions
			for (int i=0; i<size; i++)
			{
				a[i] *= scalar; 
			}
		}

		/// <summary>Standardize an array.</summary>
		/// <param name="a">array to standardize</param>
		/// <param name="sigma">std dev to which to scale</param>
		public static float[] Standardize(float[] a, double sigma)
		{
			int size = a.Length;	// total number of dimensions
			float[] b = new float[size];
            // Values are scaled, not centred. The result has standard deviation sigma, and its
            // mean is the input mean times scale. A constant input has SDev 0, so scale becomes
            // infinite or NaN.
            double scale = sigma / Maths.SDev(a);

			for (int i=0; i<size; i++)
			{
				b[i] = (float)(a[i] * scale);
			}

            return b;
		}

        /// <summary>Returns variance.</summary>
        public static double Variance(float[] a)
        {
            double sigma2 = 0;
            int size = a.Length;
            double mean = a.Average();

            for (int i = 0; i < size; i++)
            {
                sigma2 += (a[i] - mean) * (a[i] - mean);
            }
            // Sample variance, dividing by n-1. Example: [1,3] has mean 2 and squared deviations
            // summing to 2, so the result is 2/1 = 2. One element gives 0/0 = NaN.
            return sigma2 / (size - 1);
        }

        /// <summary>Returns standard deviation.</summary>
        public static double SDev(float[] a)
        {
            return Math.Sqrt(Variance(a));
        }

        #region Array conversion
        public static double[] ToDoubleArr(float[] x)
        {
            int len = x.Length;
            double[] values = new double[len];

            for (int i = 0; i < len; i++)
            {
                values[i] = x[i];
            }

            return values;
        }

        public static float[] ToFloatArr(double[] x)
        {
            int len = x.Length;
            float[] values = new float[len];

            for (int i = 0; i < len; i++)
            {
                // Values outside float range become infinity, and the rest lose precision.
                values[i] = (float)x[i];
            }

            return values;
        }
        #endregion
}
