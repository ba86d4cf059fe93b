/*
 * Plots live Alt/Dec and Azm/RA velocity, each graph holding a motor curve and an encoder curve.
 * UpdateData takes ticks-per-second samples and converts them to the unit picked in the combo box.
 * It then shows the motor rates in the label and appends all four values against the time since
 * the form was built. Changing units retitles the Y axes and empties the curves, Clear also
 * empties them, and Pause makes UpdateData drop samples.
 */
using PWLib;
using PWLib.Maths;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using PWLib.ComboBoxItems;
using PWLib.Hardware.SiTech;
using ZedGraph;

namespace AlreTor
{
	public partial class VelocityGraphForm : PWLib.Forms.SingleInstanceForm
	{
		#region Private Fields

		private AlreTorMainForm _mainForm;
		private LineItem _xMotorSpeedData;
		private LineItem _yMotorSpeedData;
		private LineItem _xAxisEncoderSpeedData;
		private LineItem _yAxisEncoderSpeedData;
		/// <summary>
		/// Started when the form is built and never reset, so clearing the curves does not restart
		/// the time axis at zero.
		/// </summary>
		private Stopwatch _elapsedTime=Stopwatch.StartNew();

		#endregion
		#region Constructor

		public VelocityGraphForm(AlreTorMainForm mainForm)
		{
			InitializeComponent();

			_mainForm=mainForm;
			comboBoxUnits.Items.AddRange(new object[] {RateUnits.NativeServoRate, RateUnits.TicksPerSecond, RateUnits.ArcsecPerSecond, RateUnits.ArcminPerSecond, RateUnits.DegsPerSecond});
			// This fires the units handler before any curve exists, which is why ClearGraphs
			// checks for null.
			comboBoxUnits.SelectedIndex=0;

			// Alt/Dec
			GraphPane pane=graphXVelocity.GraphPane;
			pane.Title.Text="Alt/Dec Velocity";
			pane.XAxis.Title.Text="Time (seconds)";
			pane.XAxis.MajorGrid.IsVisible=true;
			pane.YAxis.MajorGrid.IsVisible=true;
			// Each curve keeps only its latest 100 points, so the graph scrolls instead of
			// growing.
			var motorData=new RollingPointPairList(100);
			_xMotorSpeedData=pane.AddCurve("Motor", motorData, System.Drawing.Color.Red, SymbolType.None);
			var encoderData=new RollingPointPairList(100);
			_xAxisEncoderSpeedData=pane.AddCurve("Encoder", encoderData, System.Drawing.Color.Blue, SymbolType.None);

			// Azm/RA
			pane=graphYVelocity.GraphPane;
			pane.Title.Text="Azm/RA Velocity";
			pane.XAxis.Title.Text="Time (seconds)";
			pane.XAxis.MajorGrid.IsVisible=true;
			pane.YAxis.MajorGrid.IsVisible=true;
			motorData=new RollingPointPairList(100);
			_yMotorSpeedData=pane.AddCurve("Motor", motorData, System.Drawing.Color.Red, SymbolType.None);
			encoderData=new RollingPointPairList(100);
			_yAxisEncoderSpeedData=pane.AddCurve("Encoder", encoderData, System.Drawing.Color.Blue, SymbolType.None);

			UpdateGraphAxisLabels();
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Samples that arrive while paused are discarded, not queued.
		/// </summary>
		public void UpdateData(double xMotorTicksPerSec, double yMotorTicksPerSec, double xAxisEncoderTicksPerSec, double yAxisEncoderTicksPerSec)
		{
			// Don't update the display while paused.
			if (checkBoxPause.Checked)
				return;

			double parameterMotorX=xMotorTicksPerSec;
			double parameterMotorY=yMotorTicksPerSec;
			double parameterEncoderX=xAxisEncoderTicksPerSec;
			double parameterEncoderY=yAxisEncoderTicksPerSec;
			var units=(ComboBoxItem)comboBoxUnits.SelectedItem;
			if (units==RateUnits.TicksPerSecond)
			{
				// Nothing left to do.
			}
			else if (units==RateUnits.NativeServoRate)
			{
				parameterMotorX=SiTechConvert.TicksPerSecondToRate(xMotorTicksPerSec);
				parameterMotorY=SiTechConvert.TicksPerSecondToRate(yMotorTicksPerSec);
				parameterEncoderX=SiTechConvert.TicksPerSecondToRate(parameterEncoderX);
				parameterEncoderY=SiTechConvert.TicksPerSecondToRate(parameterEncoderY);
			}
			else
			{
				// Degs or arcsec or arcmin
				parameterMotorX=360*parameterMotorX/_mainForm.XMotorCountsPerRev;
				// Each rate becomes degrees per second as 360 times ticks per second over counts
				// per revolution: 1000 ticks/s on a 360000-count axis gives 1 deg/s. DegsPerSecond
				// stops here, and the checks below re-express the result for arcmin or arcsec.
				parameterMotorY=360*parameterMotorY/_mainForm.YMotorCountsPerRev;
				parameterEncoderX=360*parameterEncoderX/_mainForm.XEncoderCountsPerRev;
				parameterEncoderY=360*parameterEncoderY/_mainForm.YEncoderCountsPerRev;
				if (units==RateUnits.ArcminPerSecond)
				{
					parameterMotorX=MathUtil.DegsToArcmin(parameterMotorX);
					parameterMotorY=MathUtil.DegsToArcmin(parameterMotorY);
					parameterEncoderX=MathUtil.DegsToArcmin(parameterEncoderX);
					parameterEncoderY=MathUtil.DegsToArcmin(parameterEncoderY);
				}
				if (units==RateUnits.ArcsecPerSecond)
				{
					parameterMotorX=MathUtil.DegsToArcsec(parameterMotorX);
					parameterMotorY=MathUtil.DegsToArcsec(parameterMotorY);
					parameterEncoderX=MathUtil.DegsToArcsec(parameterEncoderX);
					parameterEncoderY=MathUtil.DegsToArcsec(parameterEncoderY);
				}
			}
			string unitsName=((ComboBoxItem<double>)units).Name;
			// Only the motor rates reach the label; the encoder rates appear only on the graphs.
			labelVelocity.Text=$"X/Dec/Alt: {parameterMotorX:0.0000} {unitsName}   Y/RA/Azm: {parameterMotorY:0.0000} {unitsName}";

			// Update graphs.
			var elapsedTimeSec=_elapsedTime.Elapsed.TotalSeconds;
			_xMotorSpeedData.AddPoint(elapsedTimeSec, parameterMotorX);
			_yMotorSpeedData.AddPoint(elapsedTimeSec, parameterMotorY);
			_xAxisEncoderSpeedData.AddPoint(elapsedTimeSec, parameterEncoderX);
			_yAxisEncoderSpeedData.AddPoint(elapsedTimeSec, parameterEncoderY);

			// AxisChange rescales the axes to the new data and Invalidate queues a repaint.
			graphXVelocity.AxisChange();
			graphXVelocity.Invalidate();
			graphYVelocity.AxisChange();
			graphYVelocity.Invalidate();
		}

		private void UpdateGraphAxisLabels()
		{
			string units=comboBoxUnits.SelectedItem.ToString();
			graphXVelocity.GraphPane.YAxis.Title.Text="Velocity ({0}/sec)".Fmt(units);
			graphYVelocity.GraphPane.YAxis.Title.Text="Velocity ({0}/sec)".Fmt(units);
		}

		#endregion
		#region Private Methods

		private void ClearGraphs()
		{
			if (_xMotorSpeedData==null)
				return;
			_xMotorSpeedData.Clear();
			_yMotorSpeedData.Clear();
			_xAxisEncoderSpeedData.Clear();
			_yAxisEncoderSpeedData.Clear();

			graphXVelocity.AxisChange();
			graphXVelocity.Invalidate();
			graphYVelocity.AxisChange();
			graphYVelocity.Invalidate();
		}



		private void buttonClear_Click(object sender, EventArgs e)
		{
			ClearGraphs();
		}


		private void comboBoxUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateGraphAxisLabels();
			// Points already plotted are in the old unit, so they are dropped rather than mixed
			// with new ones.
			ClearGraphs();
		}
		#endregion
	}
}
