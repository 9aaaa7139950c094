using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class StringTableTests {
	[Fact]
	public void EveryIdInTheCodeHasAText() {
		var ids = Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(StringTableTests).Assembly.Location), "../../../../src"), "*.cs", SearchOption.AllDirectories)
			.SelectMany(f => Regex.Matches(File.ReadAllText(f), @"StringTable\.GetString\((-?\d+)\)").Cast<Match>())
			.Select(m => int.Parse(m.Groups[1].Value)).Distinct().ToList();
		Assert.Equal(47, ids.Count);
		foreach (int id in ids) {
			Assert.False(string.IsNullOrEmpty(StringTable.GetString(id)), id.ToString());
		}
	}
}
