// Runs the tests of this assembly with NUnit's own runner, so that Tests.exe.config is the
// configuration the library reads (the console runner would load its own). Exits 1 on a failure.
using System;
using System.Collections.Generic;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace Tests
{
    public static class Program
    {
        public static int Main()
        {
            NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
            runner.Load(typeof(Program).Assembly, new Dictionary<string, object>());
            ITestResult result = runner.Run(TestListener.NULL, TestFilter.Empty);
            Report(result);
            Console.WriteLine(result.PassCount + " passed, " + result.FailCount + " failed");
            return result.FailCount == 0 && result.PassCount > 0 ? 0 : 1;
        }

        static void Report(ITestResult result)
        {
            if (!result.HasChildren && result.ResultState.Status == TestStatus.Failed)
                Console.WriteLine("FAILED " + result.FullName + ": " + result.Message + Environment.NewLine + result.StackTrace);
            foreach (ITestResult child in result.Children) Report(child);
        }
    }
}
