/*
 * Exposes the application's settings through one shared instance, whose single application-scoped
 * value is a web service URL that falls back to the default in the attribute when configuration
 * supplies none.
 */
namespace WelroVia.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		public static Settings Default
		{
			get
			{
				return global::WelroVia.Properties.Settings.defaultInstance;
			}
		}

		[global::System.Configuration.ApplicationScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		[global::System.Configuration.DefaultSettingValue("http://www.smsgateway.example/smssendwebserviceforphp.asmx")]
		public string WelroVia_com_welrovia_www_smsSendWebServiceforPHP
		{
			get
			{
				// Application-scoped settings are read-only at run time, so there is no setter;
				// the value comes from the configuration file or the attribute default.
				return ((string)this["WelroVia_com_welrovia_www_smsSendWebServiceforPHP"]);
			}
		}

		/// <summary>
		/// Synchronized wraps the instance so that reads through Default from several threads are
		/// serialized.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
	}
}
