/*
 * Calls Resample directly on four-channel images built from a per-pixel function. The tests check
 * output size, that flat images stay flat, triangle interpolation values, averaging when
 * shrinking, and clamping of overshoot.
 */
#region Using Directives

using System;
using System.Linq;
using Xunit;

#endregion

namespace Kakudai.Tests
{
	public class ResamplingServiceTests
	{
		[Fact]
		public void FlatImageStaysFlatAtTheAskedSizeUnderEveryFilter()
		{
			// Looping over every enum member means a filter missing from SUPPORTS or Kernel shows
			// up here.
			foreach(ResamplingFilters filter in Enum.GetValues(typeof(ResamplingFilters)))
			{
				UInt16[][,] dst = Resample(filter, Image(5, 3, (x, y) => 100), 13, 7);
				// Checks the last channel, so every channel gets the requested size, not only
				// channel 0.
				Assert.Equal(13, dst[3].GetLength(0));
				Assert.Equal(7, dst[3].GetLength(1));
				Assert.All(Values(dst), v => Assert.Equal(100, v));
				// 1.5倍では出力画素がちょうど2画素の中間に来る
				Assert.All(Values(Resample(filter, Image(4, 2, (x, y) => 100), 6, 3)), v => Assert.Equal(100, v));
			}
		}

		[Fact]
		public void TriangleInterpolatesBetweenPixelCentres()
		{
			UInt16[][,] dst = Resample(ResamplingFilters.Triangle, Image(2, 1, (x, y) => x * 100), 4, 1);
			// Output centres -0.25, 0.25, 0.75 and 1.25 give 0, 25, 75 and 100 after edge
			// clamping.
			Assert.Equal(new int[] { 0, 25, 75, 100 }, Enumerable.Range(0, 4).Select(x => (int)dst[0][x, 0]));
		}

		[Fact]
		public void ShrinkingCountsEverySourcePixel()
		{
			// 縦縞0, 200を半分にすると、どの位置も平均の100になる
			UInt16[][,] dst = Resample(ResamplingFilters.Box, Image(8, 2, (x, y) => x % 2 * 200), 4, 1);
			Assert.All(Values(dst), v => Assert.Equal(100, v));
		}

		[Fact]
		public void OvershootOfSharpEdgeIsClampedTo0To255()
		{
			// Upscaling a 0-to-255 step three times with Lanczos3 overshoots on both sides, so an
			// exact max of 255 and min of 0 show the clamping.
			UInt16[][,] dst = Resample(ResamplingFilters.Lanczos3, Image(8, 1, (x, y) => x < 4 ? 0 : 255), 24, 1);
			Assert.Equal(255, Values(dst).Max());
			Assert.Equal(0, Values(dst).Min());
		}

		static UInt16[][,] Resample(ResamplingFilters filter, UInt16[][,] src, int width, int height)
		{
			ResamplingService stretcher = new ResamplingService();
			stretcher.Filter = filter;
			return stretcher.Resample(src, width, height);
		}

		static UInt16[][,] Image(int width, int height, Func<int, int, int> value)
		{
			// Four channels, matching what Resample is given elsewhere in these tests.
			UInt16[][,] image = new UInt16[4][,];
			for(int c = 0; c < 4; c++)
			{
				image[c] = new UInt16[width, height];
				for(int y = 0; y < height; y++)
				{
					for(int x = 0; x < width; x++)
					{
						image[c][x, y] = (UInt16)value(x, y);
					}
				}
			}
			return image;
		}

		static int[] Values(UInt16[][,] image)
		{
			return image.SelectMany(channel => channel.Cast<UInt16>()).Select(v => (int)v).ToArray();
		}
	}
}
