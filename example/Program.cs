/*
 * Runs a command-line demo: each argument becomes one sample with a FAM channel, FamCalculator
 * turns every sample into an end result holding that value, and the program prints each result in
 * every DigitalTestResult format, then the run status. Main builds the RunContext the calculator
 * reads, so the point key "1" and channel key "FAM" must match on both sides.
 */
using System;
using System.Globalization;

namespace CalculationLib.Example
{
    /// <summary>
    /// A caller's calculator: one end result a sample, holding the sample's FAM value.
    /// </summary>
    public class FamCalculator : ICalculator
    {
        public ResultContext Calculate(CalculationContext context)
        {
            ResultContext resultContext = new ResultContext();
            // The status starts Green and is only ever set to Red below, so one erroring channel
            // marks the whole run Red; with no samples it stays Green.
            resultContext.RunStatus = E_RunStatus.Green;
            foreach (MeasureContext sample in context.SourceMeasuredValues.Samples)
            {
                ChannelContext fam = sample.Points["1"].Channels["FAM"];
                DigitalTestResult result = new DigitalTestResult();
                // An erroring channel yields NaN in place of a value, and the formatting tests
                // show NaN prints as "-".
                if (fam.IsError)
                {
                    result.Result = double.NaN;
                    resultContext.RunStatus = E_RunStatus.Red;
                }
                else
                    result.Result = (double)fam.Values["Value"];

                EndResult endResult = new EndResult();
                endResult.TestResults["FAM"] = result;
                resultContext.SamplesResults.Add(endResult);
            }
            return resultContext;
        }
    }

    public static class Program
    {
        /// <summary>
        /// Each argument is one sample's FAM value, written with '.'; text that is not a number
        /// marks that sample's channel as an error.
        /// </summary>
        public static void Main(string[] args)
        {
            RunContext run = new RunContext();
            foreach (string arg in args)
            {
                ChannelContext fam = new ChannelContext();
                // Invariant culture makes "1.5" parse the same on any machine; "abc" or "1,5"
                // fails and sets IsError without storing a value.
                if (double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    fam.Values["Value"] = value;
                else
                    fam.IsError = true;

                PointContext point = new PointContext();
                point.Channels["FAM"] = fam;
                MeasureContext sample = new MeasureContext();
                sample.Points["1"] = point;
                run.Samples.Add(sample);
            }

            CalculationContext context = new CalculationContext();
            context.SourceMeasuredValues = run;
            ResultContext result = new FamCalculator().Calculate(context);

            for (int i = 0; i < result.SamplesResults.Count; i++)
            {
                DigitalTestResult fam = (DigitalTestResult)result.SamplesResults[i].TestResults["FAM"];
                // Result i lines up with args[i] because Calculate adds one result per sample in
                // order and Main made one sample per argument; for arguments "1.5 x" the second
                // line shows x with "-" results and the run ends Red.
                Console.Write("{0} {1}:", i + 1, args[i]);
                foreach (DigitalTestResult.Format format in Enum.GetValues(typeof(DigitalTestResult.Format)))
                    Console.Write(" [{0}]", fam.ToString(format));
                Console.WriteLine();
            }
            Console.WriteLine(result.RunStatus);
        }
    }
}
