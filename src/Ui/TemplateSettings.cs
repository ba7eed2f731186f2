using System;
using System.Collections;

namespace Ui {

	/// <summary>
	/// Settings of a template file.
	/// </summary>
	public class TemplateSettings
	{
		public int FormatVersion = Core.TemplateStore.FormatVersion;
		public System.Collections.Hashtable Properties = null;

		public TemplateSettings(int intFormatVersion, System.Collections.Hashtable objProperties)
		{
			this.FormatVersion	= intFormatVersion;
			this.Properties		= objProperties;
		} // constructor
	} // class TemplateSettings

	/// <summary>
	/// State of a template.
	/// </summary>
	public class TemplateState
	{
		public int Version;
		public System.Collections.Hashtable Properties = null;

		public TemplateState(int intVersion, System.Collections.Hashtable objProperties)
		{
			this.Version	= intVersion;
			this.Properties	= objProperties;
		} // constructor
	} // class TemplateState
}
