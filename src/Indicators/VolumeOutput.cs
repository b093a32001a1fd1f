#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SharpDX;
using SharpDX.Direct2D1;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using System.IO;
#endregion

//This namespace holds Indicators in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.Indicators
{
	/// <summary>
	/// Writes each closed bar's date, time and volume to the output log and to one text file per
	/// instrument.
	/// </summary>
	public class VolumeOutput : Indicator
	{
		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Description									= @"Enter the description for your new custom Indicator here.";
				Name										= "VolumeOutput";
				Calculate									= NinjaTrader.NinjaScript.Calculate.OnBarClose;
				IsOverlay									= false;
				DisplayInDataBox							= true;
				DrawOnPricePanel							= true;
				DrawHorizontalGridLines						= true;
				DrawVerticalGridLines						= true;
				PaintPriceMarkers							= true;
				ScaleJustification							= NinjaTrader.Gui.Chart.ScaleJustification.Right;
				//Disable this property if your indicator requires custom values that cumulate with each new market data event. 
				//See Help Guide for additional information.
				IsSuspendedWhileInactive					= true;
			}
			else if (State == State.DataLoaded){
				// Creates the instrument's folder before any bar is processed, since AppendAllText
				// creates the file but not missing folders.
				Directory.CreateDirectory(Ruta);
				savedLines = new HashSet<string>(File.Exists(pathVolume) ? File.ReadAllLines(pathVolume) : new string[0]);
			}
		}

		protected override void OnBarUpdate()
		{
			
			string volumeData = "";
			
			Print($"{Time[0].ToShortDateString()};" + $"{Time[0].ToShortTimeString()};" + Volume[0]);
			
			volumeData = Time[0].ToShortDateString() +";"+ Time[0].ToShortTimeString() +";"+ Volume[0] +"\n";
			
			// Skips lines the file held at DataLoaded, so a reload doesn't append old bars again.
			if (!savedLines.Contains(volumeData.TrimEnd('\n')))
				File.AppendAllText(pathVolume , volumeData);
		}
		
		/// <summary>
		/// Instrument.FullName becomes the last path segment, giving one folder per instrument
		/// under the documents folder.
		/// </summary>
		private string Ruta => Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Volume Data/"+ Instrument.FullName;
		private string pathVolume => Ruta + "/volumeData.txt";
		private HashSet<string> savedLines;
	}
}
