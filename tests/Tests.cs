/*
 * Checks the indicator scripts with three xUnit facts. The first loads VolumeOutput twice on one
 * instrument through the platform's Load path, then compares the console output with the
 * instrument's volume file. The others check TextPosition's converter, and use reflection to check
 * TrendLevel's members and a non-public enum.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using NinjaTrader.Custom;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.NinjaScript.Indicators;
using Xunit;
#endregion

namespace Tests
{
	public class Tests
	{
		[Fact]
		public void VolumeOutputAppendsEachClosedBarToOutputAndInstrumentFile()
		{
			string home = Directory.CreateTempSubdirectory().FullName;
			Directory.CreateDirectory(home + "/Documents");
			// The expected volume file path is built under this fresh home, so each run reads a
			// file that starts empty.
			Environment.SetEnvironmentVariable("HOME", home);
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			string[] bars = { "2026-12-01 09:30;1500", "2026-12-01 09:31;1200", "2026-12-01 09:32;900" };

			new VolumeOutput().Load("ES 12-26", bars[..2]);
			// The second load replays the two earlier bars plus 09:32, so the output holds five
			// lines while the file expects each bar only once.
			new VolumeOutput().Load("ES 12-26", bars);

			string lines = "12/01/2026;09:30;1500\n12/01/2026;09:31;1200\n";
			Assert.Equal(lines + lines + "12/01/2026;09:32;900\n", output.ToString());
			Assert.Equal(lines + "12/01/2026;09:32;900\n", File.ReadAllText(home + "/Documents/Volume Data/ES 12-26/volumeData.txt"));
		}

		[Fact]
		public void TextPositionConvertsThroughItsNamedConverter()
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(TextPosition));

			Assert.IsType<ResourceEnumConverter>(converter);
			Assert.Equal("TopLeft", converter.ConvertToString(TextPosition.TopLeft));
			Assert.Equal(TextPosition.BottomRight, converter.ConvertFromString("BottomRight"));
		}

		[Fact]
		public void TrendLevelAddsNothingToPriceLevelAndRegionHighlightModeStaysInternal()
		{
			Type mode = typeof(TrendLevel).Assembly.GetType("NinjaTrader.NinjaScript.DrawingTools.RegionHighlightMode");

			Assert.Equal(typeof(PriceLevel), typeof(TrendLevel).BaseType);
			// With DeclaredOnly and Instance, constructors are counted too, so the single member
			// is TrendLevel's own constructor.
			Assert.Single(typeof(TrendLevel).GetMembers(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
			Assert.False(mode.IsPublic);
			Assert.Equal(new[] { "Time", "Price" }, Enum.GetNames(mode));
		}
	}
}
