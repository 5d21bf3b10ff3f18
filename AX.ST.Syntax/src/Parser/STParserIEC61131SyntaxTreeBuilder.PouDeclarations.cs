/*
 * Turns parse-tree contexts for function, external function, function block, program, class,
 * method and implements-list declarations into syntax nodes. Each Visit method requires
 * ReturnTarget to be null on entry and visits its children one at a time. After each child it
 * reads the child's node from ReturnTarget and then restores the saved value, which keeps the slot
 * null for the next child. Plain parts are wrapped by NewToken, and a type or class member that
 * comes back null is replaced by an error placeholder. The finished node goes through AddErrors
 * and is left in ReturnTarget for the caller, while the bool result is false on every path.
 */
#pragma warning disable 1591

namespace AX.ST.Syntax.Parser
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using Antlr4.Runtime;
	using Antlr4.Runtime.Misc;
	using Antlr4.Runtime.Tree;
	using AX.ST.Syntax.Tree;
	using AX.Text;

	// ReSharper disable RedundantUsingDirective

	internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<bool>
	{
		/// <summary>
		/// Every slot starts as null or an empty list, so an absent optional part leaves null or an
		/// empty list in the node instead of failing.
		/// </summary>
		public override bool VisitFunctionDeclaration(STParserIEC61131.FunctionDeclarationContext context)
		{
			// Nested visits share the single ReturnTarget field, so a leftover value would be read
			// as this call's result; throwing here exposes a caller that did not restore the slot.
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			// An empty or null context produces no node and leaves ReturnTarget null. A
			// list-building parent then skips it, and a type slot in a parent gets a placeholder.
			if (IsEmpty(context)) return false;
			FunctionDeclarationSyntax result_function_declaration = default;
			IList<IPragmaSyntax> result_pragma = new List<IPragmaSyntax>();
			ISyntaxToken result_access_modifier_external = default;
			IAccessModifierSyntax result_access_modifier = default;
			ISyntaxToken result_access_modifier_final = default;
			ISyntaxToken result_function = default;
			ITypeSyntax result_type = default;
			IList<IUsingDirectiveSyntax> result_using_directive = new List<IUsingDirectiveSyntax>();
			IList<IVarDeclarationSectionSyntax> result_var_declaration_section = new List<IVarDeclarationSectionSyntax>();
			ICodeBodySyntax result_code_body = default;
			ISyntaxToken result_end_function = default;
			if (context.pragma() != null)
			{
				foreach (var child in context.pragma())
				{
					if (child != null)
					{
						// prev is null here because of the entry check, so restoring it clears the
						// child's result before the next child's own entry check.
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_pragma.Add((IPragmaSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T1 != null)
			{
				// NewToken parts need no visit, so ReturnTarget is not touched.
				result_access_modifier_external = NewToken(context.T1);
			}
			if (context.T2 != null)
			{
				// The access modifier is cast as returned; a null result stays null with no
				// placeholder, unlike the return type.
				var prev = ReturnTarget;
				context.T2.Accept<bool>(this);
				result_access_modifier = (IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T3 != null)
			{
				result_access_modifier_final = NewToken(context.T3);
			}
			if (context.T4 != null)
			{
				result_function = NewToken(context.T4);
			}
			if (context.T5 != null)
			{
				// A null type result is replaced by ErrorTypeSyntax, so a present but unparsable
				// type still appears in the tree. AddErrors then runs with the type's own context,
				// so its unexpected tokens and error flag are recorded on the type node.
				var prev = ReturnTarget;
				context.T5.Accept<bool>(this);
				if (ReturnTarget == null)
				{
					var result_missing = new ErrorTypeSyntax(SourceText);
					ReturnTarget = result_missing;
				}
				AddErrors((SyntaxNode)ReturnTarget, context.T5);
				result_type = (ITypeSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.usingDirective() != null)
			{
				foreach (var child in context.usingDirective())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_using_directive.Add((IUsingDirectiveSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.varDeclarationSection() != null)
			{
				foreach (var child in context.varDeclarationSection())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_var_declaration_section.Add((IVarDeclarationSectionSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T8 != null)
			{
				// The code body gets no placeholder, so result_code_body stays null when its visit
				// yields nothing.
				var prev = ReturnTarget;
				context.T8.Accept<bool>(this);
				result_code_body = (ICodeBodySyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T9 != null)
			{
				result_end_function = NewToken(context.T9);
			}

			// The parts are passed by position; result_access_modifier_external,
			// result_access_modifier_final, result_function and result_end_function are all
			// ISyntaxToken, so swapping two of them would still compile.
			result_function_declaration = new FunctionDeclarationSyntax(SourceText, result_pragma, result_access_modifier_external, result_access_modifier, result_access_modifier_final, result_function, result_type, result_using_directive, result_var_declaration_section, result_code_body, result_end_function);

			// With the whole context, AddErrors attaches its unexpected tokens, or sets the flag
			// when tokens are missing or the context holds a recognition exception.
			AddErrors(result_function_declaration, context);
			// The node reaches the caller only through ReturnTarget; the caller reads it and then
			// restores its own saved value.
			ReturnTarget = result_function_declaration;
			return false;
		}
		/// <summary>
		/// Follows VisitFunctionDeclaration's steps but adds result_external and has no using
		/// directives or code body, so only the closing token follows the var sections.
		/// </summary>
		public override bool VisitExternFunctionDeclaration(STParserIEC61131.ExternFunctionDeclarationContext context)
		{
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			if (IsEmpty(context)) return false;
			ExternFunctionDeclarationSyntax result_extern_function_declaration = default;
			IList<IPragmaSyntax> result_pragma = new List<IPragmaSyntax>();
			ISyntaxToken result_access_modifier_external = default;
			ISyntaxToken result_external = default;
			IAccessModifierSyntax result_access_modifier = default;
			ISyntaxToken result_access_modifier_final = default;
			ISyntaxToken result_function = default;
			ITypeSyntax result_type = default;
			IList<IVarDeclarationSectionSyntax> result_var_declaration_section = new List<IVarDeclarationSectionSyntax>();
			ISyntaxToken result_end_function = default;
			if (context.pragma() != null)
			{
				foreach (var child in context.pragma())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_pragma.Add((IPragmaSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T1 != null)
			{
				result_access_modifier_external = NewToken(context.T1);
			}
			if (context.T2 != null)
			{
				result_external = NewToken(context.T2);
			}
			if (context.T3 != null)
			{
				var prev = ReturnTarget;
				context.T3.Accept<bool>(this);
				result_access_modifier = (IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T4 != null)
			{
				result_access_modifier_final = NewToken(context.T4);
			}
			// result_external and result_access_modifier_external are separate tokens filled in
			// this order, so keeping them apart preserves which one the source had.
			if (context.T5 != null)
			{
				result_function = NewToken(context.T5);
			}
			if (context.T6 != null)
			{
				var prev = ReturnTarget;
				// As with functions, a missing type result becomes an ErrorTypeSyntax and gets its
				// own AddErrors pass before the slot is restored.
				context.T6.Accept<bool>(this);
				if (ReturnTarget == null)
				{
					var result_missing = new ErrorTypeSyntax(SourceText);
					ReturnTarget = result_missing;
				}
				AddErrors((SyntaxNode)ReturnTarget, context.T6);
				result_type = (ITypeSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.varDeclarationSection() != null)
			{
				foreach (var child in context.varDeclarationSection())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_var_declaration_section.Add((IVarDeclarationSectionSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T8 != null)
			{
				result_end_function = NewToken(context.T8);
			}

			// result_access_modifier_external and result_external are both tokens passed by
			// position, so their order matters even though either order compiles.
			result_extern_function_declaration = new ExternFunctionDeclarationSyntax(SourceText, result_pragma, result_access_modifier_external, result_external, result_access_modifier, result_access_modifier_final, result_function, result_type, result_var_declaration_section, result_end_function);

			// Errors for the whole declaration are recorded after the type has already received
			// its own.
			AddErrors(result_extern_function_declaration, context);
			ReturnTarget = result_extern_function_declaration;
			return false;
		}
		/// <summary>
		/// Builds a function block node with the same shape as a function but without
		/// result_function or a type, so no ErrorTypeSyntax placeholder is made here.
		/// </summary>
		public override bool VisitFunctionBlockDeclaration(STParserIEC61131.FunctionBlockDeclarationContext context)
		{
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			if (IsEmpty(context)) return false;
			FunctionBlockDeclarationSyntax result_function_block_declaration = default;
			IList<IPragmaSyntax> result_pragma = new List<IPragmaSyntax>();
			ISyntaxToken result_access_modifier_external = default;
			IAccessModifierSyntax result_access_modifier = default;
			ISyntaxToken result_access_modifier_final = default;
			IList<IUsingDirectiveSyntax> result_using_directive = new List<IUsingDirectiveSyntax>();
			IList<IVarDeclarationSectionSyntax> result_var_declaration_section = new List<IVarDeclarationSectionSyntax>();
			ICodeBodySyntax result_code_body = default;
			ISyntaxToken result_end_function_block = default;
			if (context.pragma() != null)
			{
				foreach (var child in context.pragma())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_pragma.Add((IPragmaSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T1 != null)
			{
				result_access_modifier_external = NewToken(context.T1);
			}
			if (context.T2 != null)
			{
				var prev = ReturnTarget;
				context.T2.Accept<bool>(this);
				result_access_modifier = (IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T3 != null)
			{
				result_access_modifier_final = NewToken(context.T3);
			}
			if (context.usingDirective() != null)
			{
				foreach (var child in context.usingDirective())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_using_directive.Add((IUsingDirectiveSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			// Each var declaration section child that yields a node adds one entry, and the
			// sections keep their source order.
			if (context.varDeclarationSection() != null)
			{
				foreach (var child in context.varDeclarationSection())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_var_declaration_section.Add((IVarDeclarationSectionSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T6 != null)
			{
				var prev = ReturnTarget;
				// Like the access modifier, the code body is taken as returned and may stay null.
				context.T6.Accept<bool>(this);
				result_code_body = (ICodeBodySyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T7 != null)
			{
				result_end_function_block = NewToken(context.T7);
			}

			// Nine arguments by position; the three ISyntaxToken modifiers would still compile if
			// swapped.
			result_function_block_declaration = new FunctionBlockDeclarationSyntax(SourceText, result_pragma, result_access_modifier_external, result_access_modifier, result_access_modifier_final, result_using_directive, result_var_declaration_section, result_code_body, result_end_function_block);

			// AddErrors runs only after the node exists because it records errors on that node.
			AddErrors(result_function_block_declaration, context);
			ReturnTarget = result_function_block_declaration;
			return false;
		}
		/// <summary>
		/// Same parts and steps as VisitFunctionBlockDeclaration; only the node type and
		/// result_end_program differ.
		/// </summary>
		public override bool VisitProgramDeclaration(STParserIEC61131.ProgramDeclarationContext context)
		{
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			if (IsEmpty(context)) return false;
			ProgramDeclarationSyntax result_program_declaration = default;
			IList<IPragmaSyntax> result_pragma = new List<IPragmaSyntax>();
			ISyntaxToken result_access_modifier_external = default;
			IAccessModifierSyntax result_access_modifier = default;
			ISyntaxToken result_access_modifier_final = default;
			IList<IUsingDirectiveSyntax> result_using_directive = new List<IUsingDirectiveSyntax>();
			IList<IVarDeclarationSectionSyntax> result_var_declaration_section = new List<IVarDeclarationSectionSyntax>();
			ICodeBodySyntax result_code_body = default;
			ISyntaxToken result_end_program = default;
			if (context.pragma() != null)
			{
				foreach (var child in context.pragma())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_pragma.Add((IPragmaSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T1 != null)
			{
				result_access_modifier_external = NewToken(context.T1);
			}
			if (context.T2 != null)
			{
				var prev = ReturnTarget;
				context.T2.Accept<bool>(this);
				result_access_modifier = (IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T3 != null)
			{
				result_access_modifier_final = NewToken(context.T3);
			}
			if (context.usingDirective() != null)
			{
				foreach (var child in context.usingDirective())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_using_directive.Add((IUsingDirectiveSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.varDeclarationSection() != null)
			{
				foreach (var child in context.varDeclarationSection())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_var_declaration_section.Add((IVarDeclarationSectionSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T6 != null)
			{
				var prev = ReturnTarget;
				// The code body must be read before ReturnTarget is restored, because the restore
				// clears it back to null.
				context.T6.Accept<bool>(this);
				result_code_body = (ICodeBodySyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T7 != null)
			{
				result_end_program = NewToken(context.T7);
			}

			// Arguments are passed by position, so any added part must be placed where
			// ProgramDeclarationSyntax expects it.
			result_program_declaration = new ProgramDeclarationSyntax(SourceText, result_pragma, result_access_modifier_external, result_access_modifier, result_access_modifier_final, result_using_directive, result_var_declaration_section, result_code_body, result_end_program);

			AddErrors(result_program_declaration, context);
			ReturnTarget = result_program_declaration;
			return false;
		}
		/// <summary>
		/// Builds an ImplementsListSyntax from one token and one qualified identifier list; a null
		/// list result is kept as null.
		/// </summary>
		public override bool VisitImplementsList(STParserIEC61131.ImplementsListContext context)
		{
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			if (IsEmpty(context)) return false;
			ImplementsListSyntax result_implements_list = default;
			ISyntaxToken result_implements = default;
			IQualifiedIdentifierListSyntax result_qualified_identifier_list = default;
			if (context.T0 != null)
			{
				result_implements = NewToken(context.T0);
			}
			if (context.T1 != null)
			{
				var prev = ReturnTarget;
				// The qualified identifier list is read from ReturnTarget and the slot is then
				// cleared by restoring prev.
				context.T1.Accept<bool>(this);
				result_qualified_identifier_list = (IQualifiedIdentifierListSyntax)ReturnTarget;
				ReturnTarget = prev;
			}

			result_implements_list = new ImplementsListSyntax(SourceText, result_implements, result_qualified_identifier_list);

			AddErrors(result_implements_list, context);
			ReturnTarget = result_implements_list;
			return false;
		}
		public override bool VisitClassDeclaration(STParserIEC61131.ClassDeclarationContext context)
		{
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			if (IsEmpty(context)) return false;
			ClassDeclarationSyntax result_class_declaration = default;
			IList<IPragmaSyntax> result_pragma = new List<IPragmaSyntax>();
			ISyntaxToken result_access_modifier_external = default;
			IAccessModifierSyntax result_access_modifier = default;
			ISyntaxToken result_access_modifier_final = default;
			ISyntaxToken result_access_modifier_sealed = default;
			ISyntaxToken result_interface = default;
			IList<IUsingDirectiveSyntax> result_using_directive = new List<IUsingDirectiveSyntax>();
			ISyntaxToken result_class = default;
			IQualifiedIdentifierSyntax result_qualified_identifier = default;
			IImplementsListSyntax result_implements_list = default;
			IList<IClassMemberDeclarationSyntax> result_class_member_declaration = new List<IClassMemberDeclarationSyntax>();
			ISyntaxToken result_end_class = default;
			if (context.pragma() != null)
			{
				foreach (var child in context.pragma())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_pragma.Add((IPragmaSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T1 != null)
			{
				result_access_modifier_external = NewToken(context.T1);
			}
			if (context.T2 != null)
			{
				var prev = ReturnTarget;
				context.T2.Accept<bool>(this);
				result_access_modifier = (IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T3 != null)
			{
				result_access_modifier_final = NewToken(context.T3);
			}
			if (context.T4 != null)
			{
				result_access_modifier_sealed = NewToken(context.T4);
			}
			if (context.T5 != null)
			{
				result_interface = NewToken(context.T5);
			}
			if (context.usingDirective() != null)
			{
				foreach (var child in context.usingDirective())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_using_directive.Add((IUsingDirectiveSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T7 != null)
			{
				result_class = NewToken(context.T7);
			}
			if (context.T8 != null)
			{
				var prev = ReturnTarget;
				// The qualified identifier gets no placeholder, so a failed visit leaves
				// result_qualified_identifier null.
				context.T8.Accept<bool>(this);
				result_qualified_identifier = (IQualifiedIdentifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T9 != null)
			{
				var prev = ReturnTarget;
				// The implements list comes back through ReturnTarget like any child; a null
				// result leaves result_implements_list null.
				context.T9.Accept<bool>(this);
				result_implements_list = (IImplementsListSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.classMemberDeclaration() != null)
			{
				// Unlike the other lists, every non-null member child yields an entry. A null
				// result becomes an ErrorClassMemberDeclarationSyntax, and AddErrors runs with
				// that child's context so the member itself carries its unexpected tokens and
				// error flag. The member count therefore equals the count of non-null children.
				foreach (var child in context.classMemberDeclaration())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget == null)
						{
							var result_missing = new ErrorClassMemberDeclarationSyntax(SourceText);
							ReturnTarget = result_missing;
						}
						AddErrors((SyntaxNode)ReturnTarget, child);
						if (ReturnTarget != null) result_class_member_declaration.Add((IClassMemberDeclarationSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T11 != null)
			{
				result_end_class = NewToken(context.T11);
			}

			// Thirteen arguments by position; the several ISyntaxToken slots compile in any order,
			// so the order here must be kept.
			result_class_declaration = new ClassDeclarationSyntax(SourceText, result_pragma, result_access_modifier_external, result_access_modifier, result_access_modifier_final, result_access_modifier_sealed, result_interface, result_using_directive, result_class, result_qualified_identifier, result_implements_list, result_class_member_declaration, result_end_class);

			// The class node gets its own AddErrors pass after each member has had one.
			AddErrors(result_class_declaration, context);
			ReturnTarget = result_class_declaration;
			return false;
		}
		/// <summary>
		/// Combines result_access_modifier_sealed and result_abstract with a function-style return
		/// type, using directives, var sections and code body.
		/// </summary>
		public override bool VisitMethodDeclaration(STParserIEC61131.MethodDeclarationContext context)
		{
			if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			if (IsEmpty(context)) return false;
			MethodDeclarationSyntax result_method_declaration = default;
			IList<IPragmaSyntax> result_pragma = new List<IPragmaSyntax>();
			ISyntaxToken result_access_modifier_external = default;
			IAccessModifierSyntax result_access_modifier = default;
			ISyntaxToken result_access_modifier_final = default;
			ISyntaxToken result_access_modifier_sealed = default;
			ISyntaxToken result_abstract = default;
			ISyntaxToken result_method = default;
			ITypeSyntax result_type = default;
			IList<IUsingDirectiveSyntax> result_using_directive = new List<IUsingDirectiveSyntax>();
			IList<IVarDeclarationSectionSyntax> result_var_declaration_section = new List<IVarDeclarationSectionSyntax>();
			ICodeBodySyntax result_code_body = default;
			ISyntaxToken result_end_method = default;
			if (context.pragma() != null)
			{
				foreach (var child in context.pragma())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_pragma.Add((IPragmaSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T1 != null)
			{
				result_access_modifier_external = NewToken(context.T1);
			}
			if (context.T2 != null)
			{
				var prev = ReturnTarget;
				context.T2.Accept<bool>(this);
				result_access_modifier = (IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T3 != null)
			{
				result_access_modifier_final = NewToken(context.T3);
			}
			if (context.T4 != null)
			{
				result_access_modifier_sealed = NewToken(context.T4);
			}
			if (context.T5 != null)
			{
				result_abstract = NewToken(context.T5);
			}
			if (context.T6 != null)
			{
				result_method = NewToken(context.T6);
			}
			if (context.T7 != null)
			{
				var prev = ReturnTarget;
				// As in functions, a missing type result becomes an ErrorTypeSyntax, and AddErrors
				// runs against the type's own context.
				context.T7.Accept<bool>(this);
				if (ReturnTarget == null)
				{
					var result_missing = new ErrorTypeSyntax(SourceText);
					ReturnTarget = result_missing;
				}
				AddErrors((SyntaxNode)ReturnTarget, context.T7);
				result_type = (ITypeSyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.usingDirective() != null)
			{
				foreach (var child in context.usingDirective())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_using_directive.Add((IUsingDirectiveSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.varDeclarationSection() != null)
			{
				foreach (var child in context.varDeclarationSection())
				{
					if (child != null)
					{
						var prev = ReturnTarget;
						child.Accept<bool>(this);
						if (ReturnTarget != null) result_var_declaration_section.Add((IVarDeclarationSectionSyntax)ReturnTarget);
						ReturnTarget = prev;
					}
				}
			}
			if (context.T10 != null)
			{
				var prev = ReturnTarget;
				// The code body is taken as returned, so an empty visit leaves result_code_body
				// null.
				context.T10.Accept<bool>(this);
				result_code_body = (ICodeBodySyntax)ReturnTarget;
				ReturnTarget = prev;
			}
			if (context.T11 != null)
			{
				result_end_method = NewToken(context.T11);
			}

			// Thirteen arguments by position; result_access_modifier_final,
			// result_access_modifier_sealed, result_abstract and result_method are all tokens, so
			// a swap would compile.
			result_method_declaration = new MethodDeclarationSyntax(SourceText, result_pragma, result_access_modifier_external, result_access_modifier, result_access_modifier_final, result_access_modifier_sealed, result_abstract, result_method, result_type, result_using_directive, result_var_declaration_section, result_code_body, result_end_method);

			AddErrors(result_method_declaration, context);
			// Leaving the node in ReturnTarget is the only way the caller receives it; the caller
			// must restore its saved value after reading.
			ReturnTarget = result_method_declaration;
			return false;
		}
	}
}
