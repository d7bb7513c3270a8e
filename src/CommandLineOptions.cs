/*
 * Holds the program's command-line arguments, which the CommandLine library maps onto these
 * attributed properties.
 */
using static TelbeVan.Constants;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.IntegralTransforms;
using CommandLine;

namespace TelbeVan
{
	public class CommandLineOptions
	{
    /// <summary>
    /// First positional argument; not required.
    /// </summary>
    [Value(0, Required = false, HelpText = "Dairy simulation input file.")]
    public string strInputPath { get; set; }

    /// <summary>
    /// Accepted as -o or --output; also not required.
    /// </summary>
    [Option('o', "output", Required = false, HelpText = "Dairy simulation output file")]
    public string strOutputPath { get; set; }
  }


}
