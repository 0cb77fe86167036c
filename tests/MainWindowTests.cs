using System.Diagnostics;
using System.Linq;
using Xunit;

namespace RC600A.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void J2_LoadedListConnectsEachUnitInItsOwnChassisWindow()
		{
			Process u1, u2;
			string a = Harness.StartUnit(out u1), b = Harness.StartUnit(out u2);
			RC600AStatus main = Harness.Connect(a, b);
			try
			{
				Assert.Equal(new[] { a.Split(':')[0], b.Split(':')[0] }.OrderBy(x => x), Harness.Chassis(main).Select(c => c.IPAddress).OrderBy(x => x));
			}
			finally { Harness.Close(main); u1.Kill(); u2.Kill(); }
		}
	}
}
