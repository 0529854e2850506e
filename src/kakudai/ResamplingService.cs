/*
 * Resizes multi-channel images in two separable passes. GetWeights turns the output size on one
 * axis into, for each output position, a list of source-pixel weights that sum to 1 and the index
 * of the first source pixel. Resample builds these lists once per axis, runs a horizontal pass
 * into a double buffer, then a vertical pass, and rounds and clamps the result to 0–255. Kernel
 * evaluates the filter picked by Filter, and SUPPORTS gives that filter's radius, so Filter must
 * be set before Resample is called.
 */
#region Using Directives

using System;

#endregion

namespace Kakudai
{
	/// <summary>
	/// 補間フィルタの種類
	/// </summary>
	public enum ResamplingFilters
	{
		/// <summary>
		/// Member order matters: SUPPORTS is indexed by (int)Filter, so adding or reordering a
		/// member needs the same change in that array.
		/// </summary>
		Box,
		Triangle,
		Hermite,
		Bell,
		CubicBSpline,
		Lanczos3,
		Mitchell,
		Cosine,
		CatmullRom,
		Quadratic,
		QuadraticBSpline,
		CubicConvolution,
		Lanczos8
	}

	/// <summary>
	/// 画像を任意のサイズに補間するクラス（横方向、縦方向の順に分離して処理）
	/// </summary>
	public class ResamplingService
	{
		#region Member Fields

		// 各フィルタの台の半径（ResamplingFiltersの順）
		static readonly double[] SUPPORTS = { 0.5, 1, 1, 1.5, 2, 3, 2, 1, 2, 1.5, 1.5, 3, 8 };

		#endregion

		public ResamplingFilters Filter { get; set; }

		/// <summary>
		/// 補間するメソッド
		/// </summary>
		/// <param name="input">元画像 input[チャンネル][x, y]</param>
		/// <param name="width">出力の幅</param>
		/// <param name="height">出力の高さ</param>
		/// <returns>出力画像 [チャンネル][x, y]、各値は0～255</returns>
		public UInt16[][,] Resample(UInt16[][,] input, int width, int height)
		{
			// Every channel is indexed with channel 0's dimensions, so all channels must have the
			// same size.
			int srcWidth = input[0].GetLength(0);
			int srcHeight = input[0].GetLength(1);
			int[] xStart, yStart;
			// The weight lists depend only on the sizes and the filter, so they are built once
			// here and reused for every channel, row and column.
			double[][] xWeights = GetWeights(srcWidth, width, out xStart);
			double[][] yWeights = GetWeights(srcHeight, height, out yStart);

			UInt16[][,] output = new UInt16[input.Length][,];
			for(int c = 0; c < input.Length; c++)
			{
				// 横方向
				double[,] work = new double[width, srcHeight];
				// The horizontal pass keeps the source height and stores doubles, so nothing is
				// rounded until the vertical pass has finished.
				for(int y = 0; y < srcHeight; y++)
				{
					for(int x = 0; x < width; x++)
					{
						double sum = 0;
						for(int i = 0; i < xWeights[x].Length; i++)
						{
							// Taps that fall outside the image are clamped, so the edge pixel is
							// repeated rather than read out of range.
							sum += xWeights[x][i] * input[c][Clamp(xStart[x] + i, srcWidth), y];
						}
						work[x, y] = sum;
					}
				}

				// 縦方向
				output[c] = new UInt16[width, height];
				for(int x = 0; x < width; x++)
				{
					for(int y = 0; y < height; y++)
					{
						double sum = 0;
						for(int i = 0; i < yWeights[y].Length; i++)
						{
							sum += yWeights[y][i] * work[x, Clamp(yStart[y] + i, srcHeight)];
						}
						// Filters with negative lobes, such as Lanczos or CatmullRom, can
						// overshoot at sharp edges, so the sum is clamped to 0–255 before the
						// cast.
						output[c][x, y] = (UInt16)Math.Min(Math.Max(Math.Round(sum), 0), 255);
					}
				}
			}

			return output;
		}

		/// <summary>
		/// 出力の各位置に掛かる元画素の重み（合計1）と、その最初の元画素の位置
		/// </summary>
		private double[][] GetWeights(int srcSize, int dstSize, out int[] start)
		{
			// For example, shrinking 8 pixels to 4 gives scale 0.5, so stretch is 2 and a Box
			// support of 0.5 becomes 1.
			double scale = (double)dstSize / srcSize;
			// 縮小のときはフィルタを1/scale倍に広げて、すべての元画素を拾う
			double stretch = Math.Max(1, 1 / scale);
			double support = SUPPORTS[(int)Filter] * stretch;

			double[][] weights = new double[dstSize][];
			start = new int[dstSize];
			for(int i = 0; i < dstSize; i++)
			{
				// Maps the centre of output pixel i into source coordinates. For example, going
				// from 2 to 4 pixels (scale 2) gives centres -0.25, 0.25, 0.75 and 1.25.
				double center = (i + 0.5) / scale - 0.5;
				// left can be negative and right can reach past srcSize - 1; Resample clamps those
				// indices. Continuing the example with Triangle and centre 0.25: left = 0, right =
				// 1.
				int left = (int)Math.Ceiling(center - support);
				int right = (int)Math.Floor(center + support);
				double[] w = new double[right - left + 1];
				double total = 0;
				for(int j = left; j <= right; j++)
				{
					// Dividing by stretch widens the kernel when shrinking. For example, Triangle
					// with centre 0.25 gives weights 0.75 and 0.25, so source values 0 and 100
					// give 25.
					w[j - left] = Kernel((j - center) / stretch);
					total += w[j - left];
				}
				for(int j = 0; j < w.Length; j++)
				{
					// Normalizing makes the weights sum to 1, so a flat image keeps its value
					// whatever the filter's own gain, such as CubicBSpline's 2/3 at 0.
					w[j] /= total;
				}
				weights[i] = w;
				start[i] = left;
			}

			return weights;
		}

		private static int Clamp(int index, int size)
		{
			// Requires size to be at least 1; otherwise the result is -1.
			return Math.Min(Math.Max(index, 0), size - 1);
		}

		/// <summary>
		/// フィルタの重み（xは台の内側）
		/// </summary>
		private double Kernel(double x)
		{
			// GetWeights only passes |x| up to the filter's SUPPORTS entry, so each formula needs
			// to hold only in that range; for example, Triangle's 1 - x never goes negative there.
			x = Math.Abs(x);
			switch(Filter)
			{
				case ResamplingFilters.Box:
					return (x <= 0.5) ? 1 : 0;	// 2画素のちょうど中間では両方を平均する
				case ResamplingFilters.Triangle:
					return 1 - x;
				case ResamplingFilters.Hermite:
					return (2 * x - 3) * x * x + 1;
				case ResamplingFilters.Bell:
				case ResamplingFilters.QuadraticBSpline:
					// Bellは2次のBスプライン
					return (x < 0.5) ? 0.75 - x * x : 0.5 * (x - 1.5) * (x - 1.5);
				case ResamplingFilters.CubicBSpline:
					return (x < 1) ? (0.5 * x - 1) * x * x + 2.0 / 3 : (2 - x) * (2 - x) * (2 - x) / 6;
				case ResamplingFilters.Lanczos3:
					return Sinc(x) * Sinc(x / 3);
				case ResamplingFilters.Mitchell:
					// Mitchell uses b = c = 1/3; CatmullRom below uses b = 0, c = 0.5, which makes
					// it pass through the source samples.
					return Cubic(x, 1.0 / 3, 1.0 / 3);
				case ResamplingFilters.Cosine:
					return (Math.Cos(Math.PI * x) + 1) / 2;
				case ResamplingFilters.CatmullRom:
					return Cubic(x, 0, 0.5);
				case ResamplingFilters.Quadratic:
					// 補間型の2次（Dodgson r = 1）
					return (x < 0.5) ? 1 - 2 * x * x : (x - 2.5) * x + 1.5;
				case ResamplingFilters.CubicConvolution:
					// 3ローブの3次畳み込み（Keys）
					if(x < 1)
					{
						return (4.0 / 3 * x - 7.0 / 3) * x * x + 1;
					}
					if(x < 2)
					{
						return ((-7.0 / 12 * x + 3) * x - 59.0 / 12) * x + 2.5;
					}
					// Third lobe, used for 2 ≤ x ≤ 3.
					return ((1.0 / 12 * x - 2.0 / 3) * x + 1.75) * x - 1.5;
				default:	// Lanczos8
					return Sinc(x) * Sinc(x / 8);
			}
		}

		private static double Sinc(double x)
		{
			// Guards x = 0, where the formula would be 0/0, with the limit value 1.
			return (x == 0) ? 1 : Math.Sin(Math.PI * x) / (Math.PI * x);
		}

		/// <summary>
		/// Mitchell-Netravaliの3次（b, c）
		/// </summary>
		private static double Cubic(double x, double b, double c)
		{
			// Two pieces: one for |x| < 1 and one for 1 ≤ |x| < 2, matching the support of 2 used
			// for Mitchell and CatmullRom.
			if(x < 1)
			{
				return ((12 - 9 * b - 6 * c) * x * x * x + (-18 + 12 * b + 6 * c) * x * x + (6 - 2 * b)) / 6;
			}
			return ((-b - 6 * c) * x * x * x + (6 * b + 30 * c) * x * x + (-12 * b - 48 * c) * x + (8 * b + 24 * c)) / 6;
		}
	}
}
