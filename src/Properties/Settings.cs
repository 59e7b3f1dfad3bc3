/*
 * Default exposes one shared Settings instance, created when the type initializes and wrapped by
 * ApplicationSettingsBase.Synchronized so that access goes through a synchronized wrapper.
 */
namespace GoalDescriptorAnalyzer.Properties;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
{

	private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

	public static Settings Default
	{
		get
		{
			return defaultInstance;
		}
	}
}
