// Stand-in for the workflow host's SDK: only what src uses; the host itself is not rebuilt.
using System;
using System.Collections.Generic;

namespace TraceLabSDK
{
	public class ComponentAttribute : Attribute
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public string Author { get; set; }
		public string Version { get; set; }
		public Type ConfigurationType { get; set; }
	}

	public enum IOSpecType
	{
		Output
	}

	public class IOSpecAttribute : Attribute
	{
		public IOSpecType IOType { get; set; }
		public string Name { get; set; }
		public Type DataType { get; set; }
	}

	public class TagAttribute : Attribute
	{
		public TagAttribute(string tag)
		{
		}
	}

	public class ComponentLogger
	{
		public void Info(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class Workspace : Dictionary<string, object>
	{
		public void Store(string name, object unit)
		{
			this[name] = unit;
		}
	}

	public abstract class BaseComponent
	{
		protected BaseComponent(ComponentLogger logger)
		{
			this.Logger = logger;
		}

		public object Configuration { get; set; }
		public Workspace Workspace { get; set; }
		public ComponentLogger Logger { get; }

		public abstract void Compute();
	}
}

namespace TraceLabSDK.Types.Generics.Collections
{
	public class StringList : List<string>
	{
	}
}
