/*
 * Holds the outcome of a run on top of AdditionalResultsContext: graphs by key, run status, end
 * results per reagent key and for samples, and two error messages.
 */
using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Serializable, so every object stored in these fields must be serializable too for the whole
    /// graph to serialize.
    /// </summary>
    [Serializable]
    public class ResultContext : AdditionalResultsContext
    {
        /// <summary>
        /// Collections are created with the object and have no setters, so callers fill them in
        /// place instead of replacing them.
        /// </summary>
        private Dictionary<string, GraphContext> graphs = new Dictionary<string, GraphContext>();
        public Dictionary<string, GraphContext> Graphs
        {
            get { return graphs; }
        }

        private E_RunStatus runStatus;
        public E_RunStatus RunStatus
        {
            get { return runStatus; }
            set { runStatus = value; }
        }

        /// <summary>
        /// Each string key maps to its own list of end results.
        /// </summary>
        private Dictionary<string, List<EndResult>> reagentResults = new Dictionary<string, List<EndResult>>();
        public Dictionary<string, List<EndResult>> ReagentResults
        {
            get { return reagentResults; }
        }

        private List<EndResult> samplesResults = new List<EndResult>();
        public List<EndResult> SamplesResults
        {
            get { return samplesResults; }
        }

        private string errorMessage1;
        public string ErrorMessage1
        {
            get { return errorMessage1; }
            set { errorMessage1 = value; }
        }

        private string errorMessage2;
        public string ErrorMessage2
        {
            get { return errorMessage2; }
            set { errorMessage2 = value; }
        }
    }
}
