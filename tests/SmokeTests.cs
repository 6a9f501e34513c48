using System;
using Xunit;

namespace Tests
{
	public class SmokeTests
	{
		[Fact]
		public void Placeholder()
		{
			Assert.True(true);
		}
	}
}
