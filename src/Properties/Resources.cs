/*
 * Provides lazy access to the assembly's embedded resource table named
 * "GoalDescriptorAnalyzer.Properties.Resources". ResourceManager builds its manager on first read
 * and caches it in a static field, while Culture just stores and returns a culture in another
 * static field.
 */
namespace GoalDescriptorAnalyzer.Properties;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class Resources
{

	private static global::System.Resources.ResourceManager resourceMan;

	/// <summary>
	/// Stays null until Culture's setter assigns it; null means no culture override is stored.
	/// </summary>
	private static global::System.Globalization.CultureInfo resourceCulture;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal Resources()
	{
	}

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static global::System.Resources.ResourceManager ResourceManager
	{
		get
		{
			// The manager is built on the first read; later reads return the same cached instance.
			if ((resourceMan == null))
			{
				global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GoalDescriptorAnalyzer.Properties.Resources", typeof(Resources).Assembly);
				resourceMan = temp;
			}
			return resourceMan;
		}
	}

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static global::System.Globalization.CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}
}
