/*
 * The registries of the designer's assemblies in the container the start-up builds. The GUI
 * registry of the state machine names the Automatic Processing page, a WinForms control, so it
 * cannot even be constructed here; its registrations are read from its compiled code instead
 * (the For<>/Add<> calls of its constructor, through System.Reflection.Metadata, without loading
 * a WinForms or WPF type), and each type it adds must find every dependency of its constructor in
 * the container: registered by the start-up here, or by the WPF start-up's front-end
 * registrations (WpfHelper.RegisterFrontEnd, read the same way).
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using Tormera.Common;
using Tormera.Common.Help;
using Tormera.Common.Licensing;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Designer
{
	/// <summary>
	/// Joining the start-up collection places these tests in the container that the shared start-up
	/// builds and ObjectFactory reads.
	/// </summary>
	[Collection(CommonStartupCollection.Name)]
	public class GuiRegistryTests
	{
		public GuiRegistryTests(CommonStartupFixture fixture)
		{
			Assert.NotNull(fixture);
		}

		[Fact]
		public void EveryTypeTheStateMachineGuiRegistryAddsFindsTheDependenciesOfItsConstructorInTheContainer()
		{
			// Assembly.Location is the file of the loaded state machine assembly, which the
			// metadata helpers below read.
			var stateMachine = typeof(Tormera.Core.FiniteStateMachine.StateMachine).Assembly.Location;
			// Plug-in types are compared by full name, so the container's plug-ins, the WPF
			// front-end plug-ins read from Tormera.Common.Wpf.dll in the test output folder and,
			// later, the registry's own plug-ins form one set of names.
			var registered = new HashSet<string>(ObjectFactory.Container.Model.PluginTypes.Select(p => p.PluginType.FullName));
			registered.UnionWith(CompiledRegistrations(Path.Combine(AppContext.BaseDirectory, "Tormera.Common.Wpf.dll"), "Tormera.Common.Registration.WpfHelper", "RegisterFrontEnd").Select(r => r.Plugin));

			var registrations = CompiledRegistrations(stateMachine, "Tormera.Core.FiniteStateMachine.Registration.StateMachineGuiRegistry", ".ctor");

			Assert.Contains(("Tormera.Common.Gui.IGuiAddInObserver", "Tormera.Core.FiniteStateMachine.Gui.GuiDisplayStateMachine"), registrations);
			Assert.Contains(("Tormera.Common.Gui.IWpfDialogRegistration", "Tormera.Core.FiniteStateMachine.Registration.StateMachineDialogRegistration"), registrations);
			Assert.Contains(("Tormera.Common.Help.IContextHelpRegistration", "Tormera.Core.FiniteStateMachine.Gui.Help.StateMachineHelpRegistration"), registrations);
			// The registry's own plug-ins join the set, so one type it adds may depend on another
			// type it adds.
			registered.UnionWith(registrations.Select(r => r.Plugin));
			foreach (var (plugin, concrete) in registrations)
			{
				foreach (var dependency in ConstructorParameters(stateMachine, concrete))
				{
					Assert.True(registered.Contains(dependency), $"{concrete} needs {dependency}, which nothing registers.");
				}
			}

			// The page is given the licence manager of the product Viper.
			Assert.Contains(ObjectFactory.Container.Model.For<ILicenseManager>().Instances, i => i.Name == "Viper");
		}

		[Fact]
		public void TheShapesRegistryAddsTheFileOperationsHelpTopic()
		{
			var registrations = ObjectFactory.Container.Model.For<IContextHelpRegistration>().Instances;

			// Assert.Single requires exactly one help registration of that type, and Get builds it
			// from the container before it registers its topics with a fresh ApplicationHelp.
			var help = Assert.Single(registrations, i => i.ReturnedType?.FullName == "FileOperationShapes.Help.FileOperationHelpRegistration").Get<IContextHelpRegistration>();
			var applicationHelp = new ApplicationHelp("Viper.chm", "1000");
			help.RegisterWith(applicationHelp);
			Assert.Equal("1018", applicationHelp.GetTopicFor("PRN_Export"));
		}

		[Fact]
		public void EveryApplicationAssemblyThatHoldsAStateShapeIsAShapeLibraryOfThePalette()
		{
			// The page's palette loads the application's assemblies marked StateMachineLibrary.
			var shapeAssemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application")
				.Where(a => DefinesNetronShape(a.Location))
				.ToList();

			// Tmg must be among the assemblies found, so the scan is known to find shapes at all;
			// every assembly found must carry StateMachineLibrary.
			Assert.Contains(shapeAssemblies, a => a.GetName().Name == "Tmg");
			Assert.All(shapeAssemblies, a => Assert.True(a.GetCustomAttribute<Tormera.Core.FiniteStateMachine.StateMachineLibraryAttribute>() != null, $"{a.GetName().Name} holds state shapes that the palette never loads."));
		}

		/// <summary>Whether a type of the assembly carries NetronGraphShape (read without loading its types).</summary>
		private static bool DefinesNetronShape(string assemblyFile)
		{
			// Only attributes on type definitions whose constructor is a member reference are
			// checked, meaning attribute types from another assembly, and the attribute type's
			// name is compared without its namespace.
			using var pe = new PEReader(File.OpenRead(assemblyFile));
			var reader = pe.GetMetadataReader();
			return reader.CustomAttributes.Select(reader.GetCustomAttribute)
				.Where(a => a.Parent.Kind == HandleKind.TypeDefinition && a.Constructor.Kind == HandleKind.MemberReference)
				.Select(a => reader.GetMemberReference((MemberReferenceHandle)a.Constructor).Parent)
				.Any(t => t.Kind == HandleKind.TypeReference && reader.GetString(reader.GetTypeReference((TypeReferenceHandle)t).Name) == "NetronGraphShapeAttribute");
		}

		/// <summary>The (plug-in, concrete) pairs of the For&lt;&gt;() … Add&lt;&gt;()/Use&lt;&gt;() calls in a method.</summary>
		private static List<(string Plugin, string Concrete)> CompiledRegistrations(string assemblyFile, string typeName, string methodName)
		{
			using var pe = new PEReader(File.OpenRead(assemblyFile));
			var reader = pe.GetMetadataReader();
			// Single fails if the type has no method of that name, or several overloads of it.
			var method = reader.GetTypeDefinition(FindType(reader, typeName)).GetMethods()
				.Select(reader.GetMethodDefinition)
				.Single(m => reader.GetString(m.Name) == methodName);
			var il = pe.GetMethodBody(method.RelativeVirtualAddress).GetILBytes().ToImmutableArray();

			// Example: For<A>(), Add<B>(), For<C>() records (A,null), (A,B), (C,null); the
			// grouping at the end keeps (A,B) for A and (C,null) for C, so a plug-in is listed
			// with its concrete types when it has any.
			var result = new List<(string, string)>();
			string plugin = null;
			// The top byte of a metadata token names its table, and 0x2B is the
			// method-specification table, so only calls to generic method instantiations such as
			// For<T>() and Add<T>() are kept.
			foreach (var token in MethodTokens(il).Where(t => (t >> 24) == 0x2B))
			{
				var spec = reader.GetMethodSpecification((MethodSpecificationHandle)MetadataTokens.EntityHandle(token));
				var name = spec.Method.Kind == HandleKind.MemberReference
					? reader.GetString(reader.GetMemberReference((MemberReferenceHandle)spec.Method).Name)
					: reader.GetString(reader.GetMethodDefinition((MethodDefinitionHandle)spec.Method).Name);
				// Decoding a method specification yields its generic type arguments; the first is
				// the plug-in or concrete type name.
				var argument = spec.DecodeSignature(new TypeNames(), null).FirstOrDefault();
				if (name == "For")
				{
					// For<T>() starts a new plug-in and records it with no concrete type; later
					// Add or Use calls pair with the latest plug-in, and such calls before any For
					// are dropped.
					plugin = argument;
					result.Add((plugin, null));
				}
				else if ((name == "Add" || name == "Use") && plugin != null)
				{
					result.Add((plugin, argument));
				}
			}

			// A For<>() that adds by other means still names a registered plug-in type.
			return result.GroupBy(r => r.Item1).SelectMany(g => g.Any(r => r.Item2 != null) ? g.Where(r => r.Item2 != null) : g.Take(1)).ToList();
		}

		/// <summary>The parameter types of the public constructor with the most parameters (the one the container uses).</summary>
		private static string[] ConstructorParameters(string assemblyFile, string typeName)
		{
			// Plug-ins recorded without a concrete type arrive here as null and have nothing to
			// check.
			if (typeName == null)
			{
				return Array.Empty<string>();
			}

			using var pe = new PEReader(File.OpenRead(assemblyFile));
			var reader = pe.GetMetadataReader();
			// Among the constructors that pass the filter, the longest parameter list is taken;
			// First throws if none passes.
			return reader.GetTypeDefinition(FindType(reader, typeName)).GetMethods()
				.Select(reader.GetMethodDefinition)
				.Where(m => reader.GetString(m.Name) == ".ctor" && (m.Attributes & System.Reflection.MethodAttributes.Public) != 0)
				.Select(m => m.DecodeSignature(new TypeNames(), null).ParameterTypes.ToArray())
				.OrderByDescending(p => p.Length)
				.First();
		}

		private static TypeDefinitionHandle FindType(MetadataReader reader, string fullName)
		{
			// Single fails the test if no type, or more than one, has that namespace-qualified
			// name.
			return reader.TypeDefinitions.Single(h =>
			{
				var t = reader.GetTypeDefinition(h);
				return reader.GetString(t.Namespace) + "." + reader.GetString(t.Name) == fullName;
			});
		}

		/// <summary>
		/// Maps each OpCode's Value to it; two-byte opcodes have values that begin with the 0xFE
		/// prefix byte and are stored as negative shorts.
		/// </summary>
		private static readonly Dictionary<short, OpCode> OpCodesByValue = typeof(OpCodes)
			.GetFields(BindingFlags.Public | BindingFlags.Static)
			.Select(f => (OpCode)f.GetValue(null))
			.ToDictionary(o => o.Value);

		/// <summary>The method tokens that the instructions of an IL body call.</summary>
		private static IEnumerable<int> MethodTokens(ImmutableArray<byte> il)
		{
			for (var i = 0; i < il.Length;)
			{
				// A byte other than the 0xFE prefix is a whole one-byte opcode; after the prefix,
				// the next byte completes a two-byte opcode, cast to short to match the dictionary
				// keys.
				short value = il[i++];
				if (value == 0xFE)
				{
					value = (short)(0xFE00 | il[i++]);
				}

				var code = OpCodesByValue[value];
				// Only InlineMethod operands are returned; every other operand is skipped by its
				// size so the next opcode is read from the right offset.
				switch (code.OperandType)
				{
					case OperandType.InlineNone:
						break;
					case OperandType.ShortInlineBrTarget:
					case OperandType.ShortInlineI:
					case OperandType.ShortInlineVar:
						i += 1;
						break;
					case OperandType.InlineVar:
						i += 2;
						break;
					case OperandType.InlineI8:
					case OperandType.InlineR:
						i += 8;
						break;
					case OperandType.InlineSwitch:
						// A switch operand is a 4-byte count N followed by N 4-byte targets: with
						// N = 3 the index moves 4 + 12 = 16 bytes.
						i += 4 + (4 * BitConverter.ToInt32(il.AsSpan().Slice(i, 4)));
						break;
					case OperandType.InlineMethod:
						yield return BitConverter.ToInt32(il.AsSpan().Slice(i, 4));
						i += 4;
						break;
					default:
						// The remaining operand types, such as fields, types, strings, tokens,
						// signatures, 4-byte integers and floats and long branch targets, all take
						// 4 bytes.
						i += 4;
						break;
				}
			}
		}

		/// <summary>
		/// Renders signature types as namespace-qualified names, the form the container's FullName
		/// values and FindType use for plain types.
		/// </summary>
		private sealed class TypeNames : ISignatureTypeProvider<string, object>
		{
			/// <summary>
			/// PrimitiveTypeCode names match the System type names, so Int32 gives System.Int32.
			/// </summary>
			public string GetPrimitiveType(PrimitiveTypeCode typeCode) => "System." + typeCode;

			public string GetTypeFromDefinition(MetadataReader reader, TypeDefinitionHandle handle, byte rawTypeKind)
			{
				var t = reader.GetTypeDefinition(handle);
				return reader.GetString(t.Namespace) + "." + reader.GetString(t.Name);
			}

			public string GetTypeFromReference(MetadataReader reader, TypeReferenceHandle handle, byte rawTypeKind)
			{
				var t = reader.GetTypeReference(handle);
				return reader.GetString(t.Namespace) + "." + reader.GetString(t.Name);
			}

			public string GetTypeFromSpecification(MetadataReader reader, object genericContext, TypeSpecificationHandle handle, byte rawTypeKind) =>
				reader.GetTypeSpecification(handle).DecodeSignature(this, genericContext);

			public string GetSZArrayType(string elementType) => elementType + "[]";

			public string GetArrayType(string elementType, ArrayShape shape) => elementType + "[*]";

			public string GetByReferenceType(string elementType) => elementType + "&";

			public string GetPointerType(string elementType) => elementType + "*";

			public string GetPinnedType(string elementType) => elementType;

			public string GetGenericInstantiation(string genericType, ImmutableArray<string> typeArguments) => genericType + "<" + string.Join(",", typeArguments) + ">";

			/// <summary>
			/// Unbound generic parameters become !index for type parameters and !!index for method
			/// parameters, as in IL notation.
			/// </summary>
			public string GetGenericMethodParameter(object genericContext, int index) => "!!" + index;

			public string GetGenericTypeParameter(object genericContext, int index) => "!" + index;

			public string GetFunctionPointerType(MethodSignature<string> signature) => "method";

			public string GetModifiedType(string modifier, string unmodifiedType, bool isRequired) => unmodifiedType;
		}
	}
}
