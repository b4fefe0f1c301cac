/*
 * Checks that a calculator created in a separate AppDomain can read a CalculationContext passed
 * from the caller and return its results. ScalingCalculator multiplies each sample's FAM value by
 * the constant "Factor", records the domain it ran in, builds a polyline of the scaled values and
 * stores the scaled samples as the context's processed values. The test then checks all of these
 * from the calling domain. FamSample builds the one-point, one-channel sample shape that both
 * sides read.
 */
using System;
using CalculationLib.GraphComponents;
using Xunit;

namespace CalculationLib.Tests
{
    public class CalculationContextTests
    {
        /// <summary>
        /// A caller's plug-in: scales each sample's FAM value by the method's constant "Factor".
        /// </summary>
        public class ScalingCalculator : MarshalByRefObject, ICalculator
        {
            /// <summary>
            /// Deriving from MarshalByRefObject makes CreateInstanceAndUnwrap hand the test a
            /// proxy, so this method runs inside the other domain.
            /// </summary>
            public ResultContext Calculate(CalculationContext context)
            {
                // The test supplies Factor as the double literal 2.0, matching this cast.
                double factor = (double)context.ConstantValues["Factor"];
                RunContext processed = new RunContext();
                ResultContext resultContext = new ResultContext();
                GraphPolyline polyline = new GraphPolyline();
                foreach (MeasureContext sample in context.SourceMeasuredValues.Samples)
                {
                    double value = (double)sample.Points["1"].Channels["FAM"].Values["Value"] * factor;

                    processed.Samples.Add(FamSample(value));

                    EndResult endResult = new EndResult();
                    endResult.TestResults["FAM"] = new DigitalTestResult { Result = value };
                    AdditionalResultForMix mix = new AdditionalResultForMix();
                    // The executing domain's friendly name goes into each result, letting the test
                    // prove the call ran in the domain named "Calculator".
                    mix.ResultsForMix["Domain"] = AppDomain.CurrentDomain.FriendlyName;
                    endResult.AdditionalMixResults["Mix"] = mix;
                    resultContext.SamplesResults.Add(endResult);

                    // X is the count after adding this sample, so points are numbered from 1:
                    // values 1.5 and 4.0 with factor 2 give (1, 3.0) and (2, 8.0).
                    polyline.Points.Add(new GraphPoint { X = processed.Samples.Count, Y = value });
                }
                // The test reads this back from its own context object, so it expects the
                // assignment made here to reach the caller.
                context.ProcessedMeasuredValues = processed;
                GraphContext graph = new GraphContext();
                graph.Components["FAM"] = polyline;
                resultContext.Graphs["Curve"] = graph;
                return resultContext;
            }
        }

        /// <summary>
        /// One sample whose point "1" holds the FAM channel's value.
        /// </summary>
        static MeasureContext FamSample(double value)
        {
            ChannelContext channel = new ChannelContext();
            channel.Values["Value"] = value;
            PointContext point = new PointContext();
            point.Channels["FAM"] = channel;
            MeasureContext sample = new MeasureContext();
            sample.Points["1"] = point;
            return sample;
        }

        [Fact]
        public void CalculatorInAnotherDomainReadsTheContextAndReturnsResults()
        {
            // Reusing the current setup information gives the new domain the same base directory,
            // so it can load the test assembly.
            AppDomain domain = AppDomain.CreateDomain("Calculator", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                ICalculator calculator = (ICalculator)domain.CreateInstanceAndUnwrap(
                    typeof(ScalingCalculator).Assembly.FullName, typeof(ScalingCalculator).FullName);

                CalculationContext context = new CalculationContext();
                context.ConstantValues["Factor"] = 2.0;
                RunContext source = new RunContext();
                foreach (double value in new[] { 1.5, 4.0 })
                    source.Samples.Add(FamSample(value));
                context.SourceMeasuredValues = source;

                ResultContext result = calculator.Calculate(context);

                Assert.Equal(2, result.SamplesResults.Count);
                Assert.Equal(3.0, ((DigitalTestResult)result.SamplesResults[0].TestResults["FAM"]).Result);
                Assert.Equal(8.0, ((DigitalTestResult)result.SamplesResults[1].TestResults["FAM"]).Result);
                Assert.Equal("Calculator", result.SamplesResults[0].AdditionalMixResults["Mix"].ResultsForMix["Domain"]);
                GraphPolyline polyline = (GraphPolyline)result.Graphs["Curve"].Components["FAM"];
                Assert.Equal(new[] { 3.0, 8.0 }, polyline.Points.ConvertAll(p => p.Y));
                Assert.Equal(8.0, context.ProcessedMeasuredValues.Samples[1].Points["1"].Channels["FAM"].Values["Value"]);
            }
            finally
            {
                // Unloading in finally releases the domain even when an assertion fails.
                AppDomain.Unload(domain);
            }
        }
    }
}
