/*
 * Extends AdditionalResultsContext with an initially empty dictionary of TestResult objects keyed
 * by name. Its setter replaces the whole dictionary.
 */
using System;
using System.Collections.Generic;

namespace CalculationLib
{
    [Serializable]
    public class EndResult : AdditionalResultsContext
    {
        /// <summary>
        /// Name - TestResult
        /// </summary>
        Dictionary<string, TestResult> testResults = new Dictionary<string, TestResult>();
        public Dictionary<string, TestResult> TestResults
        {
            get { return testResults; }
            set { testResults = value; }
        }
    }
}
