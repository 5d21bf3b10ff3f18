/*
 * Translates an IEC 61131-3 semantic tree into one target builder module. Generate runs a fixed
 * sequence: it declares all named types, interface prototypes, and the first configuration's
 * global variables and entry functions. It then declares methods, functions and programs, resolves
 * virtual tables, maps programs to entry functions and binds deferred initializers. Last, it emits
 * debug info, generates every body and finishes the module. The private properties are set inside
 * Generate and read by the helper methods. A FunctionTable and a global ValueTable are created for
 * each call and passed from step to step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Compiler.Backend.Transform.Lowering;
using AX.ST.Semantic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Pragmas;
using AX.ST.Semantic.Tree;
using AX.Library;
using AX.Target.Builder.Itf;
using AX.Target.Builder.Itf.DebugInfo;
using AX.ST.Semantic.Model.Declarations.Types.Limits;
using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
	/// <summary>
	/// Each call to Generate overwrites the properties below, so two calls running on one instance
	/// would share and clobber them.
	/// </summary>
	internal class SemanticTreeTransformer
	{
		/// <summary>
		/// Pairs one task entry function with the programs it must call on each activation.
		/// MapProgramsToEntryFunctions builds these pairs and the static Generate overload consumes
		/// them.
		/// </summary>
		private readonly struct EntryFunctionToPrograms
		{
			public IFunction EntryFunction { get; }

			public IReadOnlyCollection<ITargetCallable> Programs { get; }

            public EntryFunctionToPrograms(
                IFunction entryFunction,
                IReadOnlyCollection<ITargetCallable> programs)
			{
				this.EntryFunction = entryFunction;
				this.Programs = programs;
			}
		}

		/// <summary>
		/// Used both as the name of the default cyclic entry function and as the lookup key for
		/// programs without a task, so both uses must agree.
		/// </summary>
		private const string DefaultEntryFunctionName = "main";

		/// <summary>
		/// Copied from the builder and handed to every LoweringTable.
		/// </summary>
		private string TargetId { get; set; }
		private ITypeSystem TypeSystem { get; set; }

		/// <summary>
		/// Supplies the VTables per declaration used by ResolveVirtualFunctions and DeclareMethods;
		/// they exist only after DeclareTypes has run.
		/// </summary>
		private TypeTransformer TypeTransformer { get; set; }

        /// <summary>
        /// Assigned partway through Generate and read only when debug info is generated.
        /// </summary>
        private IDebugInfoBuilder DebugInfoBuilder { get; set; }

        private ISemanticInitializerTransformer SemanticInitializerTransformer { get; set; }

		private LibraryInfoService LibraryInfoService { get; set; }

		/// <summary>
		/// The order of steps matters: types come before anything that maps types, and every
		/// callable is declared before any body is lowered. Entry functions must exist before
		/// programs are mapped to them.
		/// </summary>
		public void Generate(
			[NotNull] string nameOfGenerated,
			[NotNull] ISemanticTree semanticTree,
			[NotNull] IBuilder builder,
			[NotNull] ILibraryProvider libraryProvider)
		{
			this.TargetId = builder.TargetId;
			this.LibraryInfoService = new LibraryInfoService(libraryProvider);

			IModule module = builder.AddModule((FullyQualifiedName) nameOfGenerated);
			this.TypeSystem = module.TypeSystem;

			// Additionally declare some usual mapping aliases
			AddAliasTypesForIecTimeAndDateTypes(this.TypeSystem);

			// The same table instance is shared by the initializer transformer and the function
			// table, and DeclareGlobalVariables fills it later.
			var globalValueTable = new ValueTable();
			this.SemanticInitializerTransformer = new SemanticInitializerTransformer(
				this.TypeSystem,
                globalValueTable,
				module.GetCompileTimeBuilder());
			this.TypeTransformer = new TypeTransformer(
				this.TypeSystem,
				this.SemanticInitializerTransformer,
				this.LibraryInfoService);

			//
			// IEC 61131-3 does not require types to be declared first in the program before they may be partially
			// used by certain declarations. To work around that issue types are declared first in the low level target.
			//
			IReadOnlyCollection<ITypeDeclaration> allTypeDeclarations = FindAllNamedTypesInProgramAndLibrary(semanticTree);
			this.TypeTransformer.DeclareTypes(allTypeDeclarations);

			//
			// Because of possible recursive dependencies all classes are generated after the types are known.
			//
			var functionTable = new FunctionTable(module, globalValueTable, this.SemanticInitializerTransformer);

			// select and retrieve class declarations
			IClassDeclaration[] classDeclarations = allTypeDeclarations.OfType<IClassDeclaration>().ToArray();
			IInterfaceDeclaration[] interfaceDeclarations = allTypeDeclarations.OfType<IInterfaceDeclaration>().ToArray();
			DeclareInterfacePrototypes(interfaceDeclarations, functionTable);

            this.DebugInfoBuilder = module.GetDebugInfoBuilder();

            //
			// Global variables and task configurations are collected from the _first_ configuration,
			// because multiple configurations are not supported yet.
			//
			IConfigurationDeclaration configuration = semanticTree.Configurations.FirstOrDefault();
			// Without a configuration no globals or entry functions are declared, and the mapping
			// list stays empty.
			if (configuration != null)
			{
				// Global variables of the _first_ configuration may be difined as `AT %M` absolute memory locations,
				// but references from generated code in another translation unit have to be declared with `extern`.
				// Therefore global variables have to be fully prepared and declared to the library before the module is
				// finished.
				DeclareGlobalVariables(
					module,
					configuration.Variables.Concat(configuration.TaskConfigurations),
					globalValueTable);

				// A configuration itself is not translated as a function, but the POUs bound to the PROGRAM
				// configurations are part of the configuration.
				// Therefore all functions have to be declared before the entry function(s) are mapped to their corresponding programs.
				DeclareEntryFunctions(configuration, module, functionTable);
			}

			// Next to the function and program bodies also (POU) methods have be be declared to the compiler target
			ITargetCallable[] methodDeclarations = DeclareMethods(classDeclarations, functionTable).ToArray();

			// Functions and programs can simply be declared.
			IEnumerable<ITargetCallable> functionAndProgramDeclarations = DeclareFunctionsAndPrograms(semanticTree, functionTable);

			//
			// All callables are declared and can now be resolved within class declarations for virtual functions
			//
			ResolveVirtualFunctions(classDeclarations.Concat<ITypeDeclaration>(interfaceDeclarations), functionTable);

			// Starts empty so the entry-function loop below does nothing when there is no
			// configuration.
			IEnumerable<EntryFunctionToPrograms> entryFunctionToPrograms = Enumerable.Empty<EntryFunctionToPrograms>();
			if (configuration != null)
			{
				// With all program declarations known the entry functions can be mapped
				entryFunctionToPrograms = MapProgramsToEntryFunctions(configuration, functionTable);
			}

			// Needs the complete function table to find the function that owns each POU-local
			// variable, so it runs after all callables are declared.
			BindUnresolvedVariableInitializers(module, functionTable);
			GenerateDebugInfoForDeclarations(semanticTree, functionTable, allTypeDeclarations);

			// Bodies are generated only after every declaration exists, so calls between callables
			// resolve regardless of declaration order.
			foreach (EntryFunctionToPrograms entryFunctionMapping in entryFunctionToPrograms)
				Generate(entryFunctionMapping);

			foreach (ITargetCallable functionDeclaration in functionAndProgramDeclarations)
				this.Generate(functionDeclaration, functionTable);

			foreach (ITargetCallable methodDeclaration in methodDeclarations)
				this.Generate(methodDeclaration, functionTable);

			// Called last, after every function has been finished.
			module.Finish();
		}

		/// <summary>
		/// Maps the eight IEC time and date type names to aliases of the target's 64-bit integer
		/// type, so values of these types are handled as Int64.
		/// </summary>
		private static void AddAliasTypesForIecTimeAndDateTypes(
			[NotNull] ITypeSystem ts)
		{
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("TIME"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("LTIME"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("DATE"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("LDATE"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("TIME_OF_DAY"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("LTIME_OF_DAY"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("DATE_AND_TIME"), ts.Int64));
			ts.AddType(ts.CreateAliasType(new FullyQualifiedName("LDATE_AND_TIME"), ts.Int64));
		}

		/// <summary>
		/// Resolves each VTable of each declaration in one of two ways. A table without an
		/// interface resolver is a class table: entry i is paired with the declared function of
		/// entry i. An interface table instead matches every prototype to the implementing method
		/// found in the class or its base classes.
		/// </summary>
		private void ResolveVirtualFunctions(
			[NotNull] IEnumerable<ITypeDeclaration> typeDeclarations,
			[NotNull] IImmutableFunctionTable functionTable)
		{
			foreach (ITypeDeclaration typeDeclaration in typeDeclarations)
			{
				foreach (VTable vTable in this.TypeTransformer.VTables[typeDeclaration])
				{
					if (vTable.InterfaceResolver is null)
					{
						// The indexed Select supplies the position, so entries [A, B] become (0,
						// fn(A)) and (1, fn(B)).
						IEnumerable<(int, IFunction)> entriesWithFunction =
							vTable.Entries.Select(
								(
									entry,
									i) => (i, functionTable.GetFunction(entry).Function));
						vTable.ClassResolver.ResolveVirtualFunctions(entriesWithFunction);
					}
					else
					{
						// The cast requires that tables with an interface resolver belong to class
						// declarations.
						var classDecl = (IClassDeclaration) typeDeclaration;
						IEnumerable<(IPouDeclaration proto, IPouDeclaration impl)> methods =
							vTable.Entries.Select(
								proto =>
								{
									IClassDeclaration currentClass = classDecl;
									// Walks from the class up through its base classes. The first
									// class with exactly one implementing method wins, more than
									// one throws, and running out of base classes yields a null
									// implementation. Example: C extends B, only B implements the
									// prototype, so the result is B's method.
									while (true)
									{
										IMethodDeclaration[] ms =
											currentClass.Methods.Where(
												m =>
													m.IsImplementationOf((IMethodPrototypeDeclaration) proto))
												.ToArray();

										if (ms.Length > 1)
										{
											throw new BuilderException(
												$"Interface method {proto.FullyQualifiedName} has {ms.Length} implementation(s) in class " +
												$"{typeDeclaration}. Expected only 1.");
										}
										else if (ms.Length == 1)
										{
											return (proto, (IPouDeclaration) ms[0]);
										}

										else // (ms.Length == 0)
										{
											if (currentClass.ExtendedType is null)
											{
												// OK, this class doesn't implement this interface!
												return (proto, null);
											}

											currentClass = currentClass.ExtendedType;
										}
									}
								});

						// The Select above is lazy, so the base-class search and its exception run
						// only while BindImplementations enumerates EntryMapper.
						vTable.InterfaceResolver.BindImplementations(
							vTable.Type,
							EntryMapper(vTable, methods));

						// A prototype can occupy several slots. Each index from vTbl[proto] gets
						// the same function, so indices 2 and 5 yield (2, f) and (5, f).
						IEnumerable<(int, IFunction)> EntryMapper(
							VTable vTbl,
							IEnumerable<(IPouDeclaration Entry, IPouDeclaration impl)> entries)
						{
							foreach ((IPouDeclaration proto, IPouDeclaration impl) in entries)
							{
								foreach (int index in vTbl[proto])
								{
									yield return (index, functionTable.GetFunction(impl).Function);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after initializers are bound and before any body is generated, using the debug info
		/// builder fetched earlier in Generate.
		/// </summary>
		private void GenerateDebugInfoForDeclarations(
			[JetBrains.Annotations.NotNull] ISemanticTree semanticTree,
			[JetBrains.Annotations.NotNull] FunctionTable functionTable,
			[JetBrains.Annotations.NotNull] [ItemNotNull] IReadOnlyCollection<ITypeDeclaration>
				allTypeDeclarations)
		{
			var debugInfoGenerator = new SemanticDebugInfoGenerator(
                DebugInfoBuilder, 
				functionTable,
				this.TypeSystem
			);
			debugInfoGenerator.Generate(semanticTree, allTypeDeclarations);
		}
		
        /// <summary>
        /// Returns the union of the tree's types and tasks, the library declarations found by
        /// walking scopes, and types only implied by expressions. The final HashSet removes
        /// duplicates across these sources, so the array order follows set enumeration.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        private static IReadOnlyCollection<ITypeDeclaration> FindAllNamedTypesInProgramAndLibrary([NotNull] ISemanticTree semanticTree)
        {
            // Descends only into declarations whose location is a LibraryLocation. Namespaces are
            // searched recursively, type declarations other than enum values are added and their
            // own scopes searched, and POU declarations are scanned for implied types.
            void CollectLibraryTypes(IScope scope, ICollection<ITypeDeclaration> types)
            {
                foreach (IDeclaration declaration in scope.GetDeclarations(LookupStrategy.LocalOnly)
                                                           .Where(d => d.Location is AX.Library.LibraryLocation))
                {
                    switch (declaration)
                    {
                        case INamespaceDeclaration namespaceDeclaration:
                            CollectLibraryTypes(namespaceDeclaration.LocalScope, types);
                            break;
                        case ITypeDeclaration typeDecl when declaration.Kind != DeclarationKind.EnumValue:
                            types.Add(typeDecl);
                            CollectLibraryTypes(typeDecl.LocalScope, types);
                            break;
                        case IPouDeclaration pouDeclaration:
                            CollectAdditionalTypes(pouDeclaration, types);
                            break;
                    }
                }
            }

            // Some metadata expressions (e.g. Meta::BreakPoint with Breakpoint(anInt : ANY_INT, anAny : ANY))
            // require declared types from inside a library that's currently not used explicitly inside
            // code fragments. It has to handled as a more or less special cases because of the implicit casting.
            void CollectAdditionalTypes(ISemanticNode node, ICollection<ITypeDeclaration> types)
            {
                // Depth-first scan: a node matching a case contributes its type and its children
                // are not visited, while every other node is recursed into.
                foreach (ISemanticNode child in node.ChildNodes)
                {
                    switch (child)
                    {
                        // Only variables whose type is declared outside the source qualify; source
                        // types already come from the tree.
                        case IVariableDeclaration variableDeclaration when !variableDeclaration.Type.Location.IsInSource:
                            types.Add(variableDeclaration.Type);
                            break;

                        // Workaround for nested take_address expression: AST?&&&(meta_const.a) --> can't be typed without type
                        case ISemanticUnaryExpression unaryExpression when unaryExpression.Kind == SemanticUnaryExpressionKind.TakeAddress:
                            types.Add(unaryExpression.Type);
                            break;

                        case ISemanticUnaryExpression unaryExpr when unaryExpr.Kind == SemanticUnaryExpressionKind.Dereference:
                            types.Add(unaryExpr.Type);
                            break;

                        // String constant types are added regardless of where they are declared.
                        case ISemanticConstantExpression constExpr when constExpr.Type.Kind == DeclarationKind.StringType:
                            types.Add(constExpr.Type);
                            break;

                        default:
                            CollectAdditionalTypes(child, types);
                            break;
                    }
                }
            }

            var libraryTypes = new HashSet<ITypeDeclaration>();
            CollectLibraryTypes(semanticTree.GlobalScope, libraryTypes);

            var additionalTypes = new HashSet<ITypeDeclaration>();
            CollectAdditionalTypes(semanticTree.GetRoot(), additionalTypes);

            // Tasks are included alongside types, so task declarations are declared as types too.
            return new HashSet<ITypeDeclaration>(semanticTree.Types.Concat(semanticTree.Tasks).Concat(libraryTypes).Concat(additionalTypes)).ToArray();
        }

		/// <summary>
		/// Creates entry functions only for task configurations that some program configuration
		/// references, and registers each in the function table by name. DefaultIntervalTask gets
		/// interval scheduling, DefaultTask gets cyclic scheduling, and any other task type gets a
		/// task configuration built from its input parameters.
		/// </summary>
		private static void DeclareEntryFunctions(
			[NotNull] IConfigurationDeclaration configuration,
			[NotNull] IModule module,
			[NotNull] FunctionTable functionTable)
		{
			void GenerateDefaultCyclicTask(string name)
			{
				IFunction defaultEntryFuncBuilder =
					module.AddEntryFunction(
						(FullyQualifiedName) name,
						Scheduling.NewCyclic());
				functionTable.AddFunction(name, defaultEntryFuncBuilder);
			}

			void GenerateDefaultIntervalTask(ITaskConfigurationDeclaration configTask)
			{
				var init = (ISemanticStructureInitializer) configTask.Initializer;
				// tInterval becomes a ulong timestamp and iPriority a uint; the decimal-to-uint
				// cast drops any fraction, so 3.0 becomes 3.
				init.TryGetScalarMemberValue("tInterval", out HighPrecisionTimeSpan tInterval);
				init.TryGetScalarMemberValue("iPriority", out decimal iPriority);
				IFunction defaultIntervalTaskEntryFuncBuilder =
					module.AddEntryFunction(
						(FullyQualifiedName) configTask.FullyQualifiedName,
						Scheduling.NewInterval((ulong) tInterval.HighPrecisionTimestamp, (uint) iPriority));
				functionTable.AddFunction(configTask.FullyQualifiedName, defaultIntervalTaskEntryFuncBuilder);
			}

			// Only Contains is used, so the lookup acts as a set of referenced task declarations.
			// Programs without a task give null, which is filtered out.
			var configTasksAssignedToProgramsLookup = configuration.ProgramConfigurations
				.Select(p => p.Task?.Declaration).Where(d => d != null)
				.ToLookup(d => d);

			foreach (ITaskConfigurationDeclaration configTask in configuration.TaskConfigurations)
			{
				if (!configTasksAssignedToProgramsLookup.Contains(configTask))
				{
					// EN 61131-3, section 2.7.2, table 62: Unused task configurations are ignored.
					continue;
				}

				// string.Equals here is an ordinal, case-sensitive comparison against the task
				// type's name.
				if (configTask.Task.TypeSymbol.Name.Equals("DefaultIntervalTask"))
				{
					GenerateDefaultIntervalTask(configTask);
					continue;
				}

				if (configTask.Task.TypeSymbol.Name.Equals("DefaultTask"))
				{
					GenerateDefaultCyclicTask(configTask.FullyQualifiedName);
					continue;
				}

				// Entry functions and bound programs of the configuration entry functions
				var init = (ISemanticStructureInitializer) configTask.Initializer;
				ITaskDeclaration task = (ITaskDeclaration) configTask.Type;

				var taskParameters = new List<TaskParameter>();
				// Only VAR_INPUT variables of the task type become task parameters.
				foreach (IVariableDeclaration variableDeclaration in task.Variables.Where(
					v => v.Section == Section.VarInput))
				{
					// Precedence is the member initializer in the task configuration, then the
					// variable's own initializer, then the type's default. A priority set in the
					// configuration therefore overrides a declared default.
					ISemanticInitializer inputVarInit = init?.MemberInitializers
							.SingleOrDefault(m => m.Member.AccessedSymbol.Equals(variableDeclaration.Symbol))
							?.Initializer ??
					                                    variableDeclaration.Initializer ??
					                                    variableDeclaration.Type.Initializer;
					// When all three sources are null, the null-conditional calls below make the
					// parameter's value null.
					var parameterInitializerExpression = (ISemanticInitializerExpression) inputVarInit;
					// The generic kind decides how the constant is read: numeric, bit and date
					// kinds as decimal, Char as double, Duration as a time span. Each is formatted
					// with the invariant culture, so 2.5 is always "2.5".
					switch (variableDeclaration.Type.GenericType)
					{
						case GenericDataType.Signed:
						case GenericDataType.Unsigned:
						case GenericDataType.Bit:
						case GenericDataType.Real:
						case GenericDataType.Date:
						case GenericDataType.DateAndTime:
							taskParameters.Add(
								new TaskParameter(
									variableDeclaration.Name,
									parameterInitializerExpression
										?.Expression.GetValue<decimal>()
										.ToString(CultureInfo.InvariantCulture),
									variableDeclaration.Pragmas.Select(p => p.Content).ToArray()));
							break;
						case GenericDataType.Char:
							taskParameters.Add(
								new TaskParameter(
									variableDeclaration.Name,
									parameterInitializerExpression
										?.Expression.GetValue<double>()
										.ToString(CultureInfo.InvariantCulture),
									variableDeclaration.Pragmas.Select(p => p.Content).ToArray()));
							break;
						case GenericDataType.Duration:
							taskParameters.Add(
								new TaskParameter(
									variableDeclaration.Name,
									parameterInitializerExpression
										?.Expression.GetValue<HighPrecisionTimeSpan>()
										.ToString(CultureInfo.InvariantCulture),
									variableDeclaration.Pragmas.Select(p => p.Content).ToArray()));
							break;
						default:
							// This really shouldn't happen!
							throw new ArgumentOutOfRangeException();
					}
				}

				IFunction configEntryFuncBuilder =
					module.AddEntryFunctionWithTaskConfiguration(
						(FullyQualifiedName) configTask.FullyQualifiedName,
						new TaskConfiguration(
							configTask.Task.Type.FullyQualifiedName,
							configTask.Task.Type.Pragmas.Select(p => p.Content).ToArray(),
							taskParameters));
				functionTable.AddFunction(configTask.FullyQualifiedName, configEntryFuncBuilder);
			}

			// EN 61131-3, section 2.7.1, table 61: Free programs not bound to explicit task configurations need a
			// default task configuration
			if (configuration.ProgramConfigurations.Any(p => p.Task == null))
				GenerateDefaultCyclicTask(DefaultEntryFunctionName);
		}

		/// <summary>
		/// Returns methods in class order, then method order, for body generation later.
		/// </summary>
		[NotNull]
		[ItemNotNull]
		private IEnumerable<ITargetCallable> DeclareMethods(
			[NotNull] [ItemNotNull] IEnumerable<IClassDeclaration> classDeclarations,
			[NotNull] FunctionTable functionTable)
		{
			var declaredMethods = new List<ITargetCallable>();
			foreach (IClassDeclaration classDeclaration in classDeclarations)
			{
				// Only declare virtual functions when really at the last type of the VTable
				VTable vTable = this.TypeTransformer.VTables[classDeclaration].Last();
				foreach (IMethodDeclaration method in classDeclaration.Methods)
				{
					bool isDeclaredVirtualFunction = vTable.Contains(method);
					ITargetCallable functionDeclaration =
						functionTable.DeclareFunctionAtModule(method, isDeclaredVirtualFunction);
					declaredMethods.Add(functionDeclaration);
				}
			}

			return declaredMethods;
		}

		/// <summary>
		/// Prototypes have no bodies, so they are registered in the function table but not returned
		/// for generation.
		/// </summary>
		private static void DeclareInterfacePrototypes(
			[NotNull] [ItemNotNull] IEnumerable<IInterfaceDeclaration> interfaceDeclarations,
			[NotNull] FunctionTable functionTable)
		{
			foreach (IInterfaceDeclaration interfaceDeclaration in interfaceDeclarations)
			{
				foreach (IMethodPrototypeDeclaration method in interfaceDeclaration.Methods)
				{
					functionTable.DeclareFunctionPrototypeAtModule(method);
				}
			}
		}

		/// <summary>
		/// Declare all functions and programs without body including external and library ones.
		/// </summary>
		[NotNull]
		[ItemNotNull]
		private static IEnumerable<ITargetCallable>
			DeclareFunctionsAndPrograms([NotNull] ISemanticTree semanticTree, [NotNull] FunctionTable functionTable)
		{
			// External and library functions don't appear in the semantic tree.
			// They are called from within the program and functions.
			IPouDeclaration[] externalAndLibraryCalles =
				semanticTree.GetRoot().GetDescendentNodes()
					.OfType<ISemanticCallExpression>()
					.Where(call =>
					{
						// Keeps only callees located outside the source that are external or
						// library functions. Distinct collapses repeated calls, so three calls to
						// one library function yield one declaration.
						IPouDeclaration i = ((ICallableTypeDeclaration) call.Callee.Type).PouDeclaration;
						return !i.Location.IsInSource && (i.Kind == DeclarationKind.ExternalFunction ||
						                                  i.Kind == DeclarationKind.LibraryFunction);
					})
					.Select<ISemanticCallExpression, IPouDeclaration>(e => ((ICallableTypeDeclaration) e.Callee.Type).PouDeclaration)
					.Distinct()
					.ToArray();

			// Programs can be referenced again inside code, declaring async functions (thread relais),
			// therefore all program declarations have to be available first.
			var programFunctions = semanticTree.Programs
				.Select<IProgramDeclaration, ITargetCallable>(functionTable.DeclareFunctionAtModule)
				.ToArray();

			IReadOnlyCollection<IFunctionDeclaration> functions = semanticTree.Functions;
			IReadOnlyCollection<IFunctionBlockDeclaration> functionBlocks = semanticTree.FunctionBlocks;
			// The returned order (functions, function blocks, programs, external callees) is the
			// order in which bodies are generated later.
			var declaredCallables = new List<ITargetCallable>(
				functions.Count + functionBlocks.Count + programFunctions.Length + externalAndLibraryCalles.Length);
			declaredCallables.AddRange(functions.Select<IFunctionDeclaration, ITargetCallable>(functionTable.DeclareFunctionAtModule));
			declaredCallables.AddRange(functionBlocks.Select<IFunctionBlockDeclaration, ITargetCallable>(functionTable.DeclareFunctionAtModule));
			// Programs were declared earlier; they are added here only so their bodies get
			// generated.
			declaredCallables.AddRange(programFunctions);
			declaredCallables.AddRange(externalAndLibraryCalles.Select<IPouDeclaration, ITargetCallable>(functionTable.DeclareFunctionAtModule));
			return declaredCallables;
		}

		/// <summary>
		/// Only callables located in source and not extern get a body; the others stay as
		/// declarations. The instruction tree is lowered into basic blocks, starting from a fresh
		/// block builder.
		/// </summary>
		private void Generate([NotNull] ITargetCallable callableItem, [NotNull] IImmutableFunctionTable functionTable)
		{
			if (!callableItem.CallableType.Location.IsInSource || callableItem.IsExtern) return;

            var loweringTable =
	            new LoweringTable(this.TargetId, callableItem, this.TypeSystem, functionTable);
            
            var context = new StatementLoweringContext(callableItem.Function.CreateBasicBlockBuilder(), null, null);
            loweringTable.GetStatementLowering(callableItem.Instructions).Generate(callableItem.Instructions, context);
            
            // The block still open after lowering gets a return placed at the POU's end location,
            // so control that reaches the end returns.
            context.FinishCurrentBlock(b =>
            {
	            b.SetCurrentInstructionLocation(callableItem.CallableType.GetEndLocation());
	            b.CreateReturn();
	            callableItem.Function.AddBasicBlock(b.Build());
            });

            callableItem.Function.Finish();
        }

		/// <summary>
		/// Groups program configurations by assigned task name, keeping configuration order within
		/// each group. Example: P1 on T1, P2 without task and P3 on T1 give T1:[P1, P3] and
		/// main:[P2]. Each entry function is looked up by name, so DeclareEntryFunctions must have
		/// created it.
		/// </summary>
		[NotNull]
		private static IEnumerable<EntryFunctionToPrograms> MapProgramsToEntryFunctions(
			[NotNull] IConfigurationDeclaration config,
			[NotNull] FunctionTable functionTable)
		{
			string GetAssignedTaskName(IProgramConfigurationDeclaration programConfiguration)
			{
				// Program configs without TASK_CONFIGURATION are assigned to default task configuration
				return programConfiguration.Task?.Declaration.FullyQualifiedName ?? DefaultEntryFunctionName;
			}

			var configAndProgramMappings = new Collection<EntryFunctionToPrograms>();
			foreach (IGrouping<string, IProgramConfigurationDeclaration> group in config.ProgramConfigurations
				.ToLookup(GetAssignedTaskName, value => value))
			{
				IFunction entryFunction = functionTable.GetFunctionByName(group.Key);
				ITargetCallable[] assignedPrograms = group
					.Select(p => functionTable.GetFunction((IPouDeclaration) p.Program.Declaration)).ToArray();
				configAndProgramMappings.Add(new EntryFunctionToPrograms(entryFunction, assignedPrograms));
			}

			return configAndProgramMappings;
		}

		/// <summary>
		/// Builds the entry body as a single block that calls each assigned program without
		/// arguments, in order, then returns.
		/// </summary>
		private static void Generate(in EntryFunctionToPrograms entryFunctionToPrograms)
		{
			IFunction entryFunction = entryFunctionToPrograms.EntryFunction;
			IBasicBlockBuilder bbBuilder = entryFunction.CreateBasicBlockBuilder();
			foreach (ITargetCallable callableProgram in entryFunctionToPrograms.Programs)
			{
				bbBuilder.CreateCall(callableProgram.Function, Array.Empty<Argument>());
			}

			bbBuilder.CreateReturn();
			entryFunction.AddBasicBlock(bbBuilder.Build());
			entryFunction.Finish();
		}

        /// <summary>
        /// Accepts only VAR_GLOBAL declarations, which here include the task configurations, and
        /// throws on any other section. None and Constant create ordinary globals, Retentive
        /// creates retentive ones, and other modifiers are skipped without a value.
        /// </summary>
        private void DeclareGlobalVariables(
            [NotNull] IModule module,
            [NotNull] [ItemNotNull] IEnumerable<IVariableDeclaration> globalVariableDeclarations,
            [NotNull] ValueTable globalValueTable)
		{
			foreach (IVariableDeclaration varDecl in globalVariableDeclarations)
			{
				if (varDecl.Section != Section.VarGlobal)
					throw new BuilderException($"Unexpected variable section '{varDecl.Section}' in Configuration");

				switch (varDecl.StorageModifier)
				{
					case StorageModifier.None:
					case StorageModifier.Constant:
						{
							IValue value = DeclareNoneRetentiveVariable(module, varDecl);
							// The value is keyed by the variable's plain Name, not its fully
							// qualified name.
							globalValueTable.AddValue(varDecl.Name, value);
							break;
						}
					case StorageModifier.Retentive:
						{
							IValue value = DeclareRetentiveVariable(module, varDecl);
							globalValueTable.AddValue(varDecl.Name, value);
							break;
						}
					default:
						break;
				}
			}
		}

		/// <summary>
		/// A variable with a direct address is placed at its memory area and bit offset with no
		/// initializer or attributes. Otherwise it gets the transformed initializer and its
		/// attributes.
		/// </summary>
		[NotNull]
		private IValue DeclareNoneRetentiveVariable([NotNull] IModule module, [NotNull] IVariableDeclaration varDecl)
		{

			IType varType = TypeMapper.MapToBuilderType(varDecl.Type, this.TypeSystem);
			if (varDecl.Address != null)
			{
				IDirectAccess address = varDecl.Address;
				var offset = new Offset(address.BitOffset);
				return module.CreateGlobalVariable(
					varDecl.GetFullyQualifiedName(),
					varType,
					address.Area.ToGlobalMemoryArea(),
					offset);
			}
			else
			{
				IInitializer initializer = this.SemanticInitializerTransformer.TransformInitializer(varDecl);
				return module.CreateGlobalVariable(
					varDecl.GetFullyQualifiedName(),
					varType,
					initializer,
					varDecl.GetAttributes());
			}
		}

		/// <summary>
		/// Unlike the non-retentive path, a direct address and attributes are not used here.
		/// </summary>
		[NotNull]
		private IValue DeclareRetentiveVariable(
			[NotNull] IModule module,
			[NotNull] IVariableDeclaration varDecl)
		{
			IType varType = TypeMapper.MapToBuilderType(varDecl.Type, this.TypeSystem);
			IInitializer initializer = this.SemanticInitializerTransformer.TransformInitializer(varDecl);
			return module.CreateRetentiveVariable(varDecl.GetFullyQualifiedName(), varType, initializer);
		}

		/// <summary>
		/// Binds initializers the transformer could not resolve earlier. A variable in a POU scope
		/// is set on that POU's function by name; any other variable is set on the module by its
		/// fully qualified name.
		/// </summary>
		private void BindUnresolvedVariableInitializers(
			[NotNull] IModule module,
			[NotNull] IImmutableFunctionTable functionTable)
		{
			foreach ((IVariableDeclaration varDecl, IInitializer initializer) in this.SemanticInitializerTransformer.BindUnresolvedVariableInitializers())
            {
                if (varDecl.ContainingScope is IPouDeclaration containingPou)
                {
                    functionTable.GetFunction(containingPou).Function.SetValueInitializer(varDecl.Name, initializer);
                    continue;
                }
                module.SetVariableInitializer(varDecl.GetFullyQualifiedName(), initializer);
            }
        }
	}
}
