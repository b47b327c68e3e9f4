/*
 * Copies the input spread to the output while the first "on" slice is true, leaves output slices
 * unwritten otherwise, and zeroes them while the first "reset" slice is true.
 */
using System.ComponentModel.Composition;
using VVVV.PluginInterfaces.V1;
using VVVV.PluginInterfaces.V2;
using VVVV.Utils.VColor;
using VVVV.Utils.VMath;

using VVVV.Core.Logging;

namespace VVVV.Nodes
{
    #region PluginInfo
    [PluginInfo(Name = "pan", Category = "Value", Help = "Basic template with one value in/out", Tags = "")]
	#endregion PluginInfo
    public class ValuepanNode : IPluginEvaluate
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
            // Resizing to SpreadMax keeps one output slice per iteration below.
            FOutput.SliceCount = SpreadMax;

            for (int i = 0; i < SpreadMax; i++)
            {
                // Only slice 0 of "on" is read, so it switches every slice together.
                if (FOn[0])
                {
                    FOutput[i] = FInput[i];
                }
                // Reset runs after the copy, so with both on and reset true the output becomes 0.
                if (FReset[0])
                {
                    FOutput[i] = 0;
                }
            }
        }
    }
}
