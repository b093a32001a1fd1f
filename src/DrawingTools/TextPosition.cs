/*
 * Public enumeration of five text anchors: four corners and the center.
 */
#region Using declarations
using System.ComponentModel;
using NinjaTrader.Gui.Chart;
#endregion
namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// The converter is named by a string rather than by a type reference.
	/// </summary>
	[TypeConverter("NinjaTrader.Custom.ResourceEnumConverter")]
	public enum TextPosition
	{
		BottomLeft,
		BottomRight,
		Center,
		TopLeft,
		TopRight
	}
}
