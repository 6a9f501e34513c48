using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("Tests.TestOrder", "Tests")]
[assembly: TestCaseOrderer("Tests.TestOrder", "Tests")]

namespace Tests
{
	/// <summary>
	/// Runs the test classes, and the tests in each, in the order of their names. xunit's own order
	/// follows the assembly's path, so a clone in another folder (CI) would run them in another order.
	/// </summary>
	public class TestOrder : ITestCollectionOrderer, ITestCaseOrderer
	{
		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
		{
			return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
		}

		public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
		{
			return testCases.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
		}
	}
}
