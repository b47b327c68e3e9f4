// Stand-in for the host's plug-in interfaces, which cannot be had here: only what the nodes use.
using System;

namespace VVVV.PluginInterfaces.V1 { }
namespace VVVV.Utils.VColor { }
namespace VVVV.Utils.VMath { }

namespace VVVV.Core.Logging
{
	public interface ILogger { }
}

namespace VVVV.PluginInterfaces.V2
{
	public class PluginInfoAttribute : Attribute
	{
		public string Name, Category, Help, Tags;
	}

	public class InputAttribute : Attribute
	{
		public double DefaultValue;
		public InputAttribute(string name) { }
	}

	public class OutputAttribute : Attribute
	{
		public OutputAttribute(string name) { }
	}

	public interface IPluginEvaluate
	{
		void Evaluate(int SpreadMax);
	}

	public interface ISpread<T>
	{
		int SliceCount { get; set; }
		T this[int i] { get; set; }
	}

	// Slices that remain keep their values when SliceCount changes; an index wraps modulo SliceCount.
	public class Spread<T> : ISpread<T>
	{
		T[] FSlices;

		public Spread(params T[] slices)
		{
			FSlices = slices;
		}

		public int SliceCount
		{
			get { return FSlices.Length; }
			set { Array.Resize(ref FSlices, value); }
		}

		public T this[int i]
		{
			get { return FSlices[i % FSlices.Length]; }
			set { FSlices[i % FSlices.Length] = value; }
		}
	}
}
