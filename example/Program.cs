// Stands in for the host: creates the node named by the first argument, hands it its pins
// and evaluates it once a line of standard input, "<Input> <reset> <on>", printing its output.
using System;
using System.Linq;
using System.Reflection;
using VVVV.Nodes;
using VVVV.PluginInterfaces.V2;

public static class Program
{
	public static void Main(string[] args)
	{
		var type = typeof(ValuepanNode).Assembly.GetTypes().First(t => t.GetCustomAttribute<PluginInfoAttribute>()?.Name == args[0]);
		dynamic node = Activator.CreateInstance(type);
		node.FOutput = new Spread<double>();
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(Frame(node, line));
	}

	public static string Frame(dynamic node, string line)
	{
		var pins = line.Split(' ');
		var input = Pin(pins[0], double.Parse);
		var reset = Pin(pins[1], s => s == "1");
		var on = Pin(pins[2], s => s == "1");
		node.FInput = input;
		node.FReset = reset;
		node.FOn = on;
		node.Evaluate(Math.Max(input.SliceCount, Math.Max(reset.SliceCount, on.SliceCount)));
		ISpread<double> output = node.FOutput;
		return string.Join(",", Enumerable.Range(0, output.SliceCount).Select(i => output[i]));
	}

	static Spread<T> Pin<T>(string slices, Func<string, T> parse)
	{
		return new Spread<T>(slices.Split(',').Select(parse).ToArray());
	}
}
