/*
 * Checks that the window's markup agrees with the generated Connect method and that the built
 * program embeds the compiled markup. File paths come from assembly metadata. The test
 * regex-parses Connect's case blocks into (id, field, control type, Click handler) tuples, builds
 * the same tuples from the XAML elements numbered in document order, and compares the two lists.
 */
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace GoalDescriptorAnalyzer.Tests;

public class MainWindowMarkupTests
{
	/// <summary>
	/// Single throws if the key is missing or repeated; SniffTests reads SrcDir through this too.
	/// </summary>
	internal static string Metadata(string key) =>
		typeof(MainWindowMarkupTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value!;

	[Fact]
	public void MarkupMatchesConnectAndIsCompiledIntoTheProgram()
	{
		string srcDir = Metadata("SrcDir");

		// What MainWindow.cs's Connect expects for each connection id: the field, its control type, its Click handler.
		var connect = Regex.Matches(File.ReadAllText(Path.Combine(srcDir, "MainWindow.cs")),
				@"case (\d+):\s*this\.(\w+) = \(\(System\.Windows\.Controls\.(\w+)\)\(target\)\);\s*(?:this\.\2\.Click \+= new System\.Windows\.RoutedEventHandler\(this\.(\w+)\);)?")
			.Select(m => (Id: int.Parse(m.Groups[1].Value), Name: (string?)m.Groups[2].Value, Type: m.Groups[3].Value, Click: m.Groups[4].Success ? m.Groups[4].Value : null))
			.ToList();

		// What the markup compiler numbers: each element with an x:Name or an event, in document order.
		XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
		var markup = XDocument.Load(Path.Combine(srcDir, "MainWindow.xaml")).Root!.Descendants()
			.Where(e => e.Attribute(x + "Name") != null || e.Attribute("Click") != null)
			.Select((e, i) => (Id: i + 1, Name: (string?)e.Attribute(x + "Name"), Type: e.Name.LocalName, Click: (string?)e.Attribute("Click")))
			.ToList();

		// Pinning the count makes a pattern that silently stops matching fail here.
		Assert.Equal(69, connect.Count);
		// Tuple list equality also checks order, so the ids must line up one for one.
		Assert.Equal(connect, markup);

		var exe = Assembly.LoadFile(Metadata("AnalyzerExe"));
		using var resources = new ResourceReader(exe.GetManifestResourceStream("GoalDescriptorAnalyzer.g.resources")!);
		// ResourceReader enumerates untyped entries, hence the cast before reading the keys.
		Assert.Contains("mainwindow.baml", resources.Cast<System.Collections.DictionaryEntry>().Select(r => (string)r.Key));
	}
}
