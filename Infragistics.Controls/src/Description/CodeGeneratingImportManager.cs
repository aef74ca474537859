/*
 * Collects the import lines that generated code needs, either C# using lines or per-package
 * JavaScript-style imports, and renders them as text. Each add method keeps a list for output
 * order and a set for duplicate checks, so the first add fixes an entry's position and repeats are
 * ignored. Package imports are grouped per package, and a package's first add decides whether it
 * renders as a default or a named import. Merge builds a new manager from two, and
 * RemoveDuplicates copies one and strips the entries another already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute,
	global::System.Runtime.CompilerServices.DontHideAttribute]
	public class CodeGeneratingImportManager
	{
		/// <summary>
		/// Each list keeps first-seen order for output while its paired set answers duplicate
		/// checks, so both must always change together.
		/// </summary>
		List<string> _usings = new List<string>();
		HashSet<string> _seenUsings = new HashSet<string>();

		List<string> _packages = new List<string>();
		/// <summary>
		/// Packages whose first add came through AddDefaultImport, which render as default rather
		/// than named imports.
		/// </summary>
		System.Collections.Generic.HashSet<string> _isDefaultImport = new System.Collections.Generic.HashSet<string>();
		Dictionary<string, List<string>> _packageImports = new Dictionary<string,List<string>>();
		Dictionary<string, HashSet<string>> _seenPackageImports = new Dictionary<string,HashSet<string>>();

		

		/// <summary>
		/// When set, each later add is filed under this package instead of the one passed in.
		/// </summary>
		public string PackageOverride { get; set; }

		public bool IsImportsOnly { get; set; }

		public void AddUsing(string usingStatement)
		{
			if (!_seenUsings.Contains(usingStatement))
			{
				_seenUsings.Add(usingStatement);
				_usings.Add(usingStatement);
			}
				
		}

		public bool HasPackageImports { get { return _packageImports.Count > 0; } }

		public string PackageImportsToString()
		{
			StringBuilder result = new StringBuilder();

			for (int i = 0; i < _packages.Count; i++)
			{
				

				var package = _packages[i];

				var imports = _packageImports[package];
				string list = string.Join(", ", imports);

				// In imports-only mode only the names are written, with packages separated by a
				// comma and a line break: p1 holding A and B plus p2 holding C gives "A, B," and
				// then "C" on the next line.
				if (IsImportsOnly && i > 0)
				{
					result.AppendLine(",");
				}

				if (IsImportsOnly)
				{
					result.Append(list);
				}
				else if (_isDefaultImport.Contains(package))
				{
					// A default package whose only entry is @SELF@ becomes a bare import with no
					// bound name.
					if (list == "@SELF@")
					{
						result.AppendLine("import '" + package + "';");
					}
					else
					{
						result.AppendLine("import " + list + " from '" + package + "';");
					}
				
				}
				else
				{
					result.AppendLine("import { " + list + " } from '" + package + "';");
				}
				
				

			}
			
			return result.ToString();
		}

		public string UsingsToString(bool isRazor)
		{
			StringBuilder result = new StringBuilder();

			for (int i = 0; i < _usings.Count; i++)
			{
				// For Razor each line gets an @ prefix unless its trimmed text already starts with
				// one, so "using X;" becomes "@using X;".
				if (!_usings[i].Trim().StartsWith("@") & isRazor)
				{
					result.AppendLine("@" + _usings[i]);
				} else {
					result.AppendLine(_usings[i]);
				}

			}

			return result.ToString();
		}

		public bool Any()
		{
			return _packages.Count > 0 || _usings.Count > 0;
		}

		public void AddPackageImport(string package, string type)
		{
			if (PackageOverride != null)
			{
				package = PackageOverride;
			}
			if (!_seenPackageImports.ContainsKey(package))
			{
				_packages.Add(package);
				_seenPackageImports.Add(package, new HashSet<string>());
				_packageImports.Add(package, new List<string>());
			}

			if ( ! _seenPackageImports[package].Contains(type))
			{
				_seenPackageImports[package].Add(type);
				_packageImports[package].Add(type);
			}
		}

		public void AddDefaultImport(string package, string type)
		{
			
				if (PackageOverride != null)
			{
				package = PackageOverride;
			}
			if (!_seenPackageImports.ContainsKey(package))
			{
				_packages.Add(package);
				_seenPackageImports.Add(package, new HashSet<string>());
				_packageImports.Add(package, new List<string>());
				_isDefaultImport.Add(package);
			}

			if (!_seenPackageImports[package].Contains(type))
			{
				_seenPackageImports[package].Add(type);
				_packageImports[package].Add(type);
			}
		}

		public static CodeGeneratingImportManager Merge(CodeGeneratingImportManager a, CodeGeneratingImportManager b)
		{
			CodeGeneratingImportManager result = new CodeGeneratingImportManager();

			if (a.IsImportsOnly || b.IsImportsOnly)
			{
				result.IsImportsOnly = true;
			}

			// Usings are carried over only when neither manager has package imports; otherwise the
			// result holds packages alone.
			if (b._packageImports.Count > 0 || a._packageImports.Count > 0)
			{
				foreach (var package in a._packageImports.Keys)
				{

					foreach (var type in a._packageImports[package])
					{
						// The default flag is read per source, but in the result the first source
						// to add a package fixes its kind.
						if (a._isDefaultImport.Contains(package))
						{
							result.AddDefaultImport(package, type);
						}
						else
						{
							result.AddPackageImport(package, type);
						}
					}
				}

				foreach (var package in b._packageImports.Keys)
				{

					foreach (var type in b._packageImports[package])
					{
						if (b._isDefaultImport.Contains(package))
						{
							result.AddDefaultImport(package, type);
						}
						else
						{
							result.AddPackageImport(package, type);
						}
					}
				}
			}
			else
			{
				foreach (var item in a._usings)
				{
					result.AddUsing(item);
				}

				foreach (var item in b._usings)
				{
					result.AddUsing(item);
				}
			}

			return result;
		}

		public CodeGeneratingImportManager RemoveDuplicates(CodeGeneratingImportManager toRemove)
		{
			// Merging with an empty manager copies this one so this stays unchanged; the copy
			// holds no usings if this has package imports.
			CodeGeneratingImportManager result = CodeGeneratingImportManager.Merge(this, new CodeGeneratingImportManager());

			if (this.IsImportsOnly)
			{
				result.IsImportsOnly = true;
			}

			if(toRemove._packageImports.Count > 0)
			{
				foreach (var package in toRemove._packageImports.Keys)
				{
					if (this._packageImports.ContainsKey(package))
					{
						foreach (var item in toRemove._packageImports[package])
						{
							// An earlier item may already have emptied and dropped this package,
							// hence the key check before the set lookup.
							if (result._seenPackageImports.ContainsKey(package) && result._seenPackageImports[package].Contains(item))
							{
								result._seenPackageImports[package].Remove(item);
								result._packageImports[package].Remove(item);

								// A package left with no names is removed from all four
								// collections so it is neither rendered nor counted.
								if (result._packageImports[package].Count == 0)
								{
									result._packages.Remove(package);
									result._isDefaultImport.Remove(package);
									result._seenPackageImports.Remove(package);
									result._packageImports.Remove(package);
								}
							}
						}
					}
					
				}
			}
			else
			{
				// Usings are stripped only when toRemove has no package imports.
				foreach (var item in toRemove._usings)
				{
					if (result._seenUsings.Contains(item))
					{
						result._seenUsings.Remove(item);
						result._usings.Remove(item);
					}
				}
			}
			
			return result;
		}
	}
}
