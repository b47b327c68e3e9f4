/*
 * Adds the first input slice to a running total held in the single output slice on each evaluation
 * while on is set, and reset zeroes that total first.
 */
using System.ComponentModel.Composition;
using VVVV.PluginInterfaces.V1;
using VVVV.PluginInterfaces.V2;
using VVVV.Utils.VMath;

using VVVV.Core.Logging;

namespace VVVV.Nodes
{
	#region PluginInfo
	[PluginInfo(Name = "Zoom", Category = "Value", Help = "Basic template with one value in/out", Tags = "")]
	#endregion PluginInfo
	public class ValueZoomNode : IPluginEvaluate
	{
		#region fields & pins
		[Input("Input", DefaultValue = 1.0)]
		public ISpread<double> FInput;

		[Input("reset")]
		public ISpread<bool> FReset;

		[Input("on")]
		public ISpread<bool> FOn;

		[Output("Output")]
		public ISpread<double> FOutput;

		[Import()]
		public ILogger FLogger;
		#endregion fields & pins

		//called when data for any output pin is requested
		public void Evaluate(int SpreadMax)
		{
			FOutput.SliceCount = 1;

			// Reset comes before the add, so with both set the output becomes just the input, e.g.
			// 0 + 2.5 = 2.5.
			if(FReset[0])
			  FOutput[0] = 0.0;

			if(FOn[0])
			  FOutput[0] += FInput[0];
		}
	}
}
