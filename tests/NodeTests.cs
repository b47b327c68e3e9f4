using VVVV.Nodes;
using VVVV.PluginInterfaces.V2;
using Xunit;

public class NodeTests
{
	// Frames alternate with the output each is expected to print, as the example runs them.
	static void Check(dynamic node, params string[] frames)
	{
		node.FOutput = new Spread<double>();
		for (int i = 0; i < frames.Length; i += 2)
			Assert.Equal(frames[i + 1], Program.Frame(node, frames[i]));
	}

	[Fact]
	public void PanLatchesSlicesWhileOnAndResetWins()
	{
		Check(new ValuepanNode(), "1,2,3 0 1", "1,2,3", "4,5,6 0 0", "1,2,3", "7 0 1,0,1", "7,7,7", "1,2 1 1", "0,0");
	}

	[Fact]
	public void ZoomAddsSliceZeroWhileOnAfterReset()
	{
		Check(new ValueZoomNode(), "1,2,3 0 1", "1", "4,5 0 1", "5", "5 1 1", "5", "2 0 0", "5");
	}
}
