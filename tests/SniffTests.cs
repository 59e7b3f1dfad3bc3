using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Xunit;

namespace GoalDescriptorAnalyzer.Tests;

public class SniffTests
{
	// The genome marker that OpenPet_Click hands to sniff.
	static readonly byte[] Marker = Enumerable.Repeat(new byte[] { 255, 255, 255, 255, 0, 0, 0, 0, 1, 100, 0, 0, 0, 1, 0 }, 6).SelectMany(b => b).ToArray();

	// MainWindow.sniff, compiled once, alone, from MainWindow.cs's own lines: the window itself needs WPF, which doesn't run here.
	static readonly MethodInfo SniffMethod = CompileSniff();

	static MethodInfo CompileSniff()
	{
		string source = File.ReadAllText(Path.Combine(MainWindowMarkupTests.Metadata("SrcDir"), "MainWindow.cs"));
		var sniff = CSharpSyntaxTree.ParseText(source).GetRoot().DescendantNodes().OfType<MethodDeclarationSyntax>().Single(m => m.Identifier.Text == "sniff");
		var references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")!).Split(Path.PathSeparator).Select(p => MetadataReference.CreateFromFile(p));
		var compilation = CSharpCompilation.Create("Sniff", new[] { CSharpSyntaxTree.ParseText($"public class Sniffer {{ public {sniff} }}") }, references, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
		using var assembly = new MemoryStream();
		Assert.True(compilation.Emit(assembly).Success);
		return Assembly.Load(assembly.ToArray()).GetType("Sniffer")!.GetMethod("sniff")!;
	}

	static long Sniff(byte[] file, out long position)
	{
		using var pet = new BinaryReader(new MemoryStream(file));
		long found = (long)SniffMethod.Invoke(Activator.CreateInstance(SniffMethod.DeclaringType!), new object[] { pet, Marker, 1 })!;
		position = pet.BaseStream.Position;
		return found;
	}

	[Fact]
	public void SniffStopsJustAfterTheGenomeMarkerOrReportsItMissing()
	{
		// A longer run of 0xFF right before the marker must not hide it; the reader is left where the genome's offsets count from.
		byte[] file = new byte[] { 7, 255, 255, 255, 255, 255, 255 }.Concat(Marker).Concat(new byte[] { 9, 9 }).ToArray();
		Assert.Equal(7 + Marker.Length, Sniff(file, out long position));
		Assert.Equal(7 + Marker.Length, position);

		Assert.Equal(-1, Sniff(Marker.Take(Marker.Length - 1).ToArray(), out _));
	}
}
