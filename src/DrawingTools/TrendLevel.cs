/*
 * TrendLevel derives from PriceLevel and adds no members; its constructor just calls the base
 * constructor.
 */
#region Using declarations
using System.Xml.Serialization;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript.DrawingTools;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class TrendLevel : PriceLevel
	{
		public TrendLevel() : base()
		{}
	}
}
