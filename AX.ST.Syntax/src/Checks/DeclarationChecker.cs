/*
 * Walks a Structured Text syntax tree and reports declaration errors and hints through a callback
 * given at construction. Each Accept override for a declaration kind checks that kind's variable
 * sections against an allowed-keyword table, rejects access modifiers written on sections, and
 * checks that the element's own access modifier is internal or public. It then hands off to the
 * base walker. Variable sections have their constant/retain/non-retain modifier checked against
 * the section keyword and the parent node kind. Array bound literals with a 2#, 8# or 16# radix
 * prefix are rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AX.ST.Syntax.Tree;
using AX.Text;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Syntax.Checks
{
	internal sealed class DeclarationChecker : SyntaxNodeBaseWalker
	{
		/// <summary>Regulates a binary, octal or hexadecimal format</summary>
		private static Regex BinOctHexFormat { get; } = new Regex(@"\A(?:2#|8#|16#)", RegexOptions.Compiled | RegexOptions.CultureInvariant);

		#region Section Keywords

		/// <summary>
		/// Configuration declarations accept only VarConfig sections; any other section keyword is
		/// reported.
		/// </summary>
		private static readonly int[] ConfigurationSupportedSections = { SyntaxKinds.KeywordVarConfig };

		/// <summary>
		/// Functions accept these six section kinds; function blocks and methods reuse this same
		/// array.
		/// </summary>
		private static readonly int[] FunctionSupportedSections =
		{
			SyntaxKinds.KeywordVar,
			SyntaxKinds.KeywordVarInput,
			SyntaxKinds.KeywordVarOutput,
			SyntaxKinds.KeywordVarInOut,
			SyntaxKinds.KeywordVarExternal,
			SyntaxKinds.KeywordVarTemp,
		};

		/// <summary>
		/// Extern functions allow only the parameter-passing sections, so local, temp and external
		/// sections are reported.
		/// </summary>
		private static readonly int[] ExternFunctionSupportedSections =
		{
			SyntaxKinds.KeywordVarInput,
			SyntaxKinds.KeywordVarOutput,
			SyntaxKinds.KeywordVarInOut,
		};

		/// <summary>
		/// Assigns the same array reference, not a copy, so changing FunctionSupportedSections also
		/// changes the function block rules.
		/// </summary>
		private static readonly int[] FunctionBlockSupportedSections = FunctionSupportedSections;

		/// <summary>
		/// Only these two keywords may appear as the access modifier of a top-level element; a
		/// missing modifier is also accepted.
		/// </summary>
		private static readonly int[] NamespaceElementSupportedAccessModifier =
		{
			SyntaxKinds.KeywordInternal,
			SyntaxKinds.KeywordPublic,
		};

		private static readonly int[] MethodSupportedSections = FunctionSupportedSections;

		/// <summary>
		/// Shared by abstract methods and method prototypes.
		/// </summary>
		private static readonly int[] MethodPrototypeSupportedSections =
		{
			SyntaxKinds.KeywordVarInput,
			SyntaxKinds.KeywordVarOutput,
			SyntaxKinds.KeywordVarInOut,
		};

		/// <summary>
		/// Programs get no input, output or in-out sections.
		/// </summary>
		private static readonly int[] ProgramSupportedSections =
		{
			SyntaxKinds.KeywordVar,
			SyntaxKinds.KeywordVarExternal,
			SyntaxKinds.KeywordVarTemp,
		};

		/// <summary>
		/// Classes allow only plain Var sections.
		/// </summary>
		private static readonly int[] ClassSupportedSections =
		{
			SyntaxKinds.KeywordVar,
		};

		#endregion

		/// <summary>
		/// Receives every diagnostic this checker produces; it is fixed once in the constructor.
		/// </summary>
		private Action<Diagnostic> ReportDiagnostic { get; }

		public DeclarationChecker(Action<Diagnostic> reportDiagnostic)
		{
			// Null is rejected here, so the report helpers can call the callback without checking.
			ReportDiagnostic = reportDiagnostic ?? throw new ArgumentNullException(nameof(reportDiagnostic));
		}

		public void Check(ISyntaxNode rootNode)
		{
			// Entry point; the Accept overrides below run as the base walker reaches each node
			// kind.
			Start(rootNode);
		}

		#region Accept Override Methods

		public override void Accept(IConfigDeclarationSyntax configDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			// Configuration elements are mixed node kinds; only the variable sections are picked
			// out, and other elements are not checked here.
			var varDeclarationSectionSyntaxes = configDeclarationSyntax.ConfigurationElements
				.OfType<IVarDeclarationSectionSyntax>()
				.ToArray();

			// Each helper reports at most one diagnostic, so a configuration can get at most one
			// section error and one access-modifier error from these two calls.
			ReportUnsupportedSections(varDeclarationSectionSyntaxes, ConfigurationSupportedSections);
			ReportUnsupportedAccessModifiers(varDeclarationSectionSyntaxes);

			// The checks run before base.Accept, so this node's diagnostics come before any raised
			// while the base walker continues from it.
			base.Accept(configDeclarationSyntax, data);
		}

		public override void Accept(IFunctionDeclarationSyntax functionDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			ReportUnsupportedSections(functionDeclarationSyntax.Declarations, FunctionSupportedSections);
			ReportUnsupportedAccessModifiers(functionDeclarationSyntax.Declarations);
			// A null access modifier means none was written and passes without a report.
			ReportUnsupportedAccessModifiersForNamespaceElement(functionDeclarationSyntax.AccessModifier);

			base.Accept(functionDeclarationSyntax, data);
		}

		public override void Accept(IExternFunctionDeclarationSyntax externFunctionDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			ReportUnsupportedSections(externFunctionDeclarationSyntax.Declarations, ExternFunctionSupportedSections);
			ReportUnsupportedAccessModifiers(externFunctionDeclarationSyntax.Declarations);
			ReportUnsupportedAccessModifiersForNamespaceElement(externFunctionDeclarationSyntax.AccessModifier);

			base.Accept(externFunctionDeclarationSyntax, data);
		}

		public override void Accept(IFunctionBlockDeclarationSyntax functionBlockDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			ReportUnsupportedSections(functionBlockDeclarationSyntax.Declarations, FunctionBlockSupportedSections);
			ReportUnsupportedAccessModifiers(functionBlockDeclarationSyntax.Declarations);
			ReportUnsupportedAccessModifiersForNamespaceElement(functionBlockDeclarationSyntax.AccessModifier);

			base.Accept(functionBlockDeclarationSyntax, data);
		}

		public override void Accept(IProgramDeclarationSyntax programDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			ReportUnsupportedSections(programDeclarationSyntax.Declarations, ProgramSupportedSections);
			ReportUnsupportedAccessModifiers(programDeclarationSyntax.Declarations);
			ReportUnsupportedAccessModifiersForNamespaceElement(programDeclarationSyntax.AccessModifier);

			base.Accept(programDeclarationSyntax, data);
		}

		public override void Accept(IClassDeclarationSyntax classDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			// Only variable sections are checked. ReportUnsupportedAccessModifiers is not called,
			// so access modifiers on class sections are not reported here.
			var declarations = classDeclarationSyntax.Declarations
				.OfType<IVarDeclarationSectionSyntax>();

			ReportUnsupportedSections(declarations, ClassSupportedSections);
			ReportUnsupportedAccessModifiersForNamespaceElement(classDeclarationSyntax.AccessModifier);

			base.Accept(classDeclarationSyntax, data);
		}

		public override void Accept(IInterfaceDeclarationSyntax interfaceDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			// Interfaces have no variable sections to check; only the element's own access
			// modifier is checked.
			ReportUnsupportedAccessModifiersForNamespaceElement(interfaceDeclarationSyntax.AccessModifier);

			base.Accept(interfaceDeclarationSyntax, data);
		}

		public override void Accept(IMethodDeclarationSyntax methodDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			// The method's own access modifier is not passed to the namespace-element check.
			ReportUnsupportedSections(methodDeclarationSyntax.Declarations, MethodSupportedSections);
			ReportUnsupportedAccessModifiers(methodDeclarationSyntax.Declarations);

			base.Accept(methodDeclarationSyntax, data);
		}

		public override void Accept(IAbstractMethodDeclarationSyntax methodPrototypeDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			// Abstract methods use the same section table as method prototypes.
			ReportUnsupportedSections(methodPrototypeDeclarationSyntax.Declarations, MethodPrototypeSupportedSections);
			ReportUnsupportedAccessModifiers(methodPrototypeDeclarationSyntax.Declarations);

			base.Accept(methodPrototypeDeclarationSyntax, data);
		}

		public override void Accept(IMethodPrototypeDeclarationSyntax methodPrototypeDeclarationSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			ReportUnsupportedSections(methodPrototypeDeclarationSyntax.Declarations, MethodPrototypeSupportedSections);
			ReportUnsupportedAccessModifiers(methodPrototypeDeclarationSyntax.Declarations);

			base.Accept(methodPrototypeDeclarationSyntax, data);
		}

		public override void Accept(IVarDeclarationSectionSyntax varDeclarationSectionSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			// Sections written without a modifier skip the modifier check.
			if (varDeclarationSectionSyntax.SectionModifier != null)
				ReportUnsupportedSectionModifier(varDeclarationSectionSyntax);

			base.Accept(varDeclarationSectionSyntax, data);
		}

		public override void Accept(ITypeDeclarationSectionSyntax typeDeclarationSectionSyntax,
			(ISyntaxNode Parent, string Property) data)
		{
			ReportUnsupportedAccessModifiersForNamespaceElement(typeDeclarationSectionSyntax.AccessModifier);

			base.Accept(typeDeclarationSectionSyntax, data);
		}

		public override void Accept(IArrayDimensionSyntax arrayDimensionSyntax, (ISyntaxNode Parent, string Property) data)
		{
			// Both bounds are checked directly. Unlike the other overrides, this one does not call
			// base.Accept.
			CheckDimensionFormat(arrayDimensionSyntax.LowerBound);
			CheckDimensionFormat(arrayDimensionSyntax.UpperBound);
		}

		#endregion

		#region Checker Methods

		private void CheckDimensionFormat(IExpressionSyntax dimension)
		{
			// Only literal bounds are checked; a named constant or an arithmetic expression
			// passes. For example "16#0A" is reported and "10" is not.
			if (dimension is ILiteralSyntax literalSyntax
				&& BinOctHexFormat.IsMatch(literalSyntax.LiteralToken.Text))
				ReportUnsupportedDimensionFormat(literalSyntax);
		}

		private void ReportUnsupportedDimensionFormat(ISyntaxNode dimension)
		{
			// Reported as an error at the offending literal.
			ReportDiagnostic(new Diagnostic(
				location: dimension.Location,
				message: "An array dimension literal has to be a signed integer literal.",
				severity: DiagnosticSeverity.Error,
				code: DiagnosticCodes.UnsupportedDimensionFormat,
				relatedInformation: null));
		}

		private void ReportUnsupportedSectionModifier(IVarDeclarationSectionSyntax varDeclarationSectionSyntax)
		{
			// Only the first non-null token, in the order constant, retain, non-retain, is
			// checked; if several are present, the later ones are not validated.
			ISyntaxToken constant = varDeclarationSectionSyntax.SectionModifier.ConstantKeyword;
			ISyntaxToken retain = varDeclarationSectionSyntax.SectionModifier.RetainKeyword;
			ISyntaxToken nonRetain = varDeclarationSectionSyntax.SectionModifier.NonRetainKeyword;

			int sectionKeywordSyntaxKind = varDeclarationSectionSyntax.SectionKeyword.SyntaxKind;
			// The parent kind separates a program's Var section, where retain and non-retain are
			// allowed, from Var sections elsewhere.
			int parentSyntaxKind = varDeclarationSectionSyntax.Parent.SyntaxKind;

			if (constant != null)
			{
				// Constant is allowed on Var, VarTemp and VarConfig sections. Every other keyword,
				// including kinds not listed, falls through to default and is reported.
				switch (sectionKeywordSyntaxKind)
				{
					case SyntaxKinds.KeywordVar:
					case SyntaxKinds.KeywordVarTemp:
					case SyntaxKinds.KeywordVarConfig:
						break; // section supports constant modifier
					case SyntaxKinds.KeywordVarInput:
					case SyntaxKinds.KeywordVarOutput:
					case SyntaxKinds.KeywordVarInOut:
					case SyntaxKinds.KeywordVarExternal:
					default:
						ReportInvalidKeywordDiagnostic(varDeclarationSectionSyntax, constant.Text);
						break;
				}
			}
			else if (retain != null)
			{
				// var retain is only supported in programs and in config sections

				if (sectionKeywordSyntaxKind != SyntaxKinds.KeywordVarConfig &&
				    (sectionKeywordSyntaxKind != SyntaxKinds.KeywordVar ||
				     parentSyntaxKind != SyntaxKinds.ProgramDeclaration))
					ReportInvalidKeywordDiagnostic(varDeclarationSectionSyntax, retain.Text);
			}
			else if (nonRetain != null)
			{
				// Non-retain can give two diagnostics. On a function's Var section it gets an
				// error and a redundant hint. On VarConfig or a program's Var it gets only the
				// hint, and on VarInput only the error.
				if (sectionKeywordSyntaxKind != SyntaxKinds.KeywordVarConfig)
					if (sectionKeywordSyntaxKind != SyntaxKinds.KeywordVar ||
					    parentSyntaxKind != SyntaxKinds.ProgramDeclaration)
						ReportInvalidKeywordDiagnostic(varDeclarationSectionSyntax, nonRetain.Text);

				// var nonretain is default
				if (sectionKeywordSyntaxKind == SyntaxKinds.KeywordVarConfig ||
				    sectionKeywordSyntaxKind == SyntaxKinds.KeywordVar)
					ReportRedundantHint(varDeclarationSectionSyntax, nonRetain.Text);
			}
		}

		/// <summary>
		/// A hint, not an error, placed on the modifier rather than on the whole section.
		/// </summary>
		private void ReportRedundantHint(IVarDeclarationSectionSyntax varDeclarationSectionSyntax, string text)
		{
			ReportDiagnostic(new Diagnostic(
				location: varDeclarationSectionSyntax.SectionModifier.Location,
				message: $"Section modifier '{text}' is redundant",
				severity: DiagnosticSeverity.Hint,
				code: DiagnosticCodes.Redundant,
				relatedInformation: null));
		}

		/// <summary>
		/// The location is the modifier, so only the modifier text is marked.
		/// </summary>
		private void ReportInvalidKeywordDiagnostic(IVarDeclarationSectionSyntax varDeclarationSectionSyntax,
			string text)
		{
			ReportDiagnostic(new Diagnostic(
				location: varDeclarationSectionSyntax.SectionModifier.Location,
				message: $"Section modifier '{text}' keyword is invalid",
				severity: DiagnosticSeverity.Error,
				code: DiagnosticCodes.InvalidKeyword,
				relatedInformation: null));
		}

		/// <summary>
		/// Only the first section whose keyword is missing from the table is reported; later
		/// invalid sections stay silent, and an empty sequence reports nothing. For example,
		/// VarInput then VarTemp checked against the extern-function table reports the VarTemp
		/// section.
		/// </summary>
		private void ReportUnsupportedSections(IEnumerable<IVarDeclarationSectionSyntax> sections,
			int[] supportedSections)
		{
			var firstInvalidSection =
				sections.FirstOrDefault(s => !supportedSections.Contains(s.SectionKeyword.SyntaxKind));

			if (firstInvalidSection != null)
			{
				ReportDiagnostic(new Diagnostic(
					location: firstInvalidSection.Location,
					message: $"'{firstInvalidSection.SectionKeyword.Text}' keyword is invalid",
					severity: DiagnosticSeverity.Error,
					code: DiagnosticCodes.InvalidKeyword,
					relatedInformation: null));
			}
		}

		/// <summary>
		/// Used for top-level elements and type sections; null is accepted as no modifier written.
		/// </summary>
		private void ReportUnsupportedAccessModifiersForNamespaceElement([CanBeNull]
			IAccessModifierSyntax accessModifierSyntax)
		{
			// a namespace element either can have public or internal as the access modifier

			if (accessModifierSyntax != null &&
			    !NamespaceElementSupportedAccessModifier.Contains(accessModifierSyntax.ModifierKeyword.SyntaxKind))
			{
				ReportDiagnostic(new Diagnostic(
					location: accessModifierSyntax.Location,
					message: $"'{accessModifierSyntax.ModifierKeyword.Text}' keyword is invalid",
					severity: DiagnosticSeverity.Error,
					code: DiagnosticCodes.InvalidKeyword,
					relatedInformation: null));
			}
		}

		/// <summary>
		/// Any access modifier on a variable section is invalid, whatever its keyword. Only the
		/// first such section is reported, located at the whole section.
		/// </summary>
		private void ReportUnsupportedAccessModifiers(IEnumerable<IVarDeclarationSectionSyntax> sections)
		{
			var firstInvalidAccessModifier = sections
				.FirstOrDefault(s => s.AccessModifier != null);

			if (firstInvalidAccessModifier != null)
			{
				ReportDiagnostic(new Diagnostic(
					location: firstInvalidAccessModifier.Location,
					message: $"'{firstInvalidAccessModifier.AccessModifier.ModifierKeyword.Text}' keyword is invalid",
					severity: DiagnosticSeverity.Error,
					code: DiagnosticCodes.InvalidKeyword,
					relatedInformation: null));
			}
		}

		#endregion
	}
}
