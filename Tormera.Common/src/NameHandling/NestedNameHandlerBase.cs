/*
 * Base of the nesting name handlers. A handler's own part (LocalFileName) comes first and the
 * inner handler's name follows it: joined directly, or as a path below it when
 * PrependDirectorySeparator is set (a rooted inner name then loses its root). Without an inner
 * handler the name is the handler's own part. InnerHandlerChanged is raised on every assignment of
 * InnerHandler.
 */
using System;
using System.IO;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	public abstract class NestedNameHandlerBase : INestedNameHandler
	{
		private INameHandler _innerHandler;

		protected NestedNameHandlerBase(INameHandler innerHandler)
		{
			_innerHandler = innerHandler;
		}

		public event EventHandler InnerHandlerChanged;

		[ReflectorProperty("InnerHandler", InstanceTypeKey = "Type", Required = false)]
		public INameHandler InnerHandler
		{
			get => _innerHandler;
			set
			{
				_innerHandler = value;
				InnerHandlerChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		[ReflectorProperty("PrependDirectorySeparator", Required = false)]
		public bool PrependDirectorySeparator { get; set; }

		public virtual string FileName(IParameterResolver parameters)
		{
			var localFileName = LocalFileName(parameters) ?? string.Empty;
			if (InnerHandler == null) return localFileName;

			var innerFileName = InnerHandler.FileName(parameters) ?? string.Empty;
			if (!PrependDirectorySeparator || localFileName.Length == 0) return localFileName + innerFileName;

			if (Path.IsPathRooted(innerFileName))
			{
				innerFileName = innerFileName.Substring(Path.GetPathRoot(innerFileName).Length);
			}
			return Path.Combine(localFileName, innerFileName);
		}

		protected abstract string LocalFileName(IParameterResolver parameters);
	}
}
