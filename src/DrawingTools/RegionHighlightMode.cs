/*
 * Declares an internal enumeration with two values, Time and Price, for choosing a highlight mode.
 */
#region Using declarations
using System.Xml.Serialization;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.Cbi;
using System.Windows;
using System.ComponentModel.DataAnnotations;

#endregion
namespace NinjaTrader.NinjaScript.DrawingTools
{
	internal enum RegionHighlightMode
	{
		Time,
		Price
	}
}
