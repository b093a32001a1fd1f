// A plain stand-in for the trading platform that loads these scripts: only what src/ uses, and the
// platform's part of loading an indicator on bars, which is this program's start.
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using NinjaTrader.Cbi;
using NinjaTrader.Gui.Chart;
#endregion

namespace NinjaTrader.Gui.Tools { }
namespace NinjaTrader.Data { }

namespace NinjaTrader.Cbi
{
	public class Instrument
	{
		public string FullName { get; set; }
	}
}

namespace NinjaTrader.Gui.Chart
{
	public enum ScaleJustification
	{
		Right
	}
}

namespace NinjaTrader.Custom
{
	/// <summary>
	/// Shows each member of the enum by its own name.
	/// </summary>
	public class ResourceEnumConverter : EnumConverter
	{
		public ResourceEnumConverter(Type type) : base(type)
		{}
	}
}

namespace NinjaTrader.NinjaScript
{
	public enum State
	{
		SetDefaults,
		DataLoaded
	}

	public enum Calculate
	{
		OnBarClose
	}

	/// <summary>
	/// Values of the bars so far, read by bars ago: [0] is the bar being processed.
	/// </summary>
	public class Series<T>
	{
		private readonly List<T> values = new List<T>();

		public T this[int barsAgo] => values[values.Count - 1 - barsAgo];

		internal void Add(T value) => values.Add(value);
	}
}

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class PriceLevel
	{}
}

namespace NinjaTrader.NinjaScript.Indicators
{
	public class Indicator
	{
		public string Description { get; set; }
		public string Name { get; set; }
		public Calculate Calculate { get; set; }
		public bool IsOverlay { get; set; }
		public bool DisplayInDataBox { get; set; }
		public bool DrawOnPricePanel { get; set; }
		public bool DrawHorizontalGridLines { get; set; }
		public bool DrawVerticalGridLines { get; set; }
		public bool PaintPriceMarkers { get; set; }
		public ScaleJustification ScaleJustification { get; set; }
		public bool IsSuspendedWhileInactive { get; set; }
		public State State { get; private set; }
		public Instrument Instrument { get; private set; }
		public Series<DateTime> Time { get; } = new Series<DateTime>();
		public Series<long> Volume { get; } = new Series<long>();

		protected virtual void OnStateChange()
		{}

		protected virtual void OnBarUpdate()
		{}

		/// <summary>
		/// Writes one line to the output log.
		/// </summary>
		public void Print(string value) => Console.WriteLine(value);

		/// <summary>
		/// Loads the indicator on the instrument's closed bars, one `yyyy-MM-dd HH:mm;volume` line a bar,
		/// in the order the platform does.
		/// </summary>
		public void Load(string instrument, IEnumerable<string> bars)
		{
			State = State.SetDefaults;
			OnStateChange();
			Instrument = new Instrument { FullName = instrument };
			State = State.DataLoaded;
			OnStateChange();
			foreach (string bar in bars)
			{
				string[] fields = bar.Split(';');
				Time.Add(DateTime.ParseExact(fields[0], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
				Volume.Add(long.Parse(fields[1], CultureInfo.InvariantCulture));
				OnBarUpdate();
			}
		}

		/// <summary>
		/// Loads a new VolumeOutput on the bars in the file: arguments are the instrument and the file.
		/// </summary>
		private static void Main(string[] args) => new VolumeOutput().Load(args[0], File.ReadLines(args[1]));
	}
}
