/*
 * Builds syntax-tree nodes from the ANTLR parse contexts for abstract methods, extends lists,
 * interfaces, method prototypes, tasks, configurations and task settings, as overrides of the
 * generated visitor. Each method visits its children through Accept in the order of the context's
 * fields. Each child hands its node back through the shared ReturnTarget field, not through the
 * Boolean return value, which is false in every method here. ReturnTarget must be null on entry.
 * Each method reads and clears it after every child, then leaves its own node there for the
 * parent. Absent children leave their slot null or their list empty, and a few required children
 * get an error node so the parent still receives one.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime.Misc;

using AX.ST.Syntax.Tree;

using AX.Text;

namespace AX.ST.Syntax.Parser {
  internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<Boolean> {
    public override Boolean VisitAbstractMethodDeclaration(STParserIEC61131.AbstractMethodDeclarationContext context) {
      // Guards the result-passing protocol. A non-null ReturnTarget here means an earlier visit
      // left its node uncollected, and this method would overwrite it at the end. So the builder
      // fails at once with InvalidOperationException instead of silently losing a node.
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      // An empty context produces no node and leaves ReturnTarget null. The parent then skips it
      // in a list, stores null in a single slot, or replaces it with an error node.
      if (IsEmpty(context)) return false;
      AbstractMethodDeclarationSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      IAccessModifierSyntax accessModifier = null;
      ISyntaxToken token3 = null;
      ISyntaxToken token4 = null;
      ISyntaxToken token5 = null;
      ITypeSyntax returnType = null;
      IList<IVarDeclarationSectionSyntax> varDeclarationSections = new List<IVarDeclarationSectionSyntax>();
      ISyntaxToken token8 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        // Clearing after every child keeps the entry guard of the next visited child from
        // throwing.
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) {
        context.T2.Accept(this);
        // No placeholder is made for the access modifier, so an empty modifier context leaves this
        // slot null in the finished node.
        accessModifier = (IAccessModifierSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T3 != null) token3 = NewToken(context.T3);
      if (context.T4 != null) token4 = NewToken(context.T4);
      if (context.T5 != null) token5 = NewToken(context.T5);
      if (context.T6 != null) {
        context.T6.Accept(this);
        // Once T6 exists, the return type is never left null: if its visit produced nothing, an
        // ErrorTypeSyntax takes its place. The declaration therefore always carries a type node
        // when the source had a type position.
        if (ReturnTarget == null) ReturnTarget = new ErrorTypeSyntax(SourceText);
        // The type node, real or error, is given to AddErrors together with the child context T6,
        // not with this declaration's own context.
        AddErrors((SyntaxNode) ReturnTarget, context.T6);
        returnType = (ITypeSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      // Sections whose visit yields null are skipped. For example, four section contexts with one
      // empty give a list of three.
      foreach (var varDeclarationSectionChild in context.varDeclarationSection()) {
        if (varDeclarationSectionChild == null) continue;
        varDeclarationSectionChild.Accept(this);
        var varDeclarationSection = (IVarDeclarationSectionSyntax) ReturnTarget;
        if (varDeclarationSection != null) varDeclarationSections.Add(varDeclarationSection);
        ReturnTarget = null;
      }
      if (context.T8 != null) token8 = NewToken(context.T8);
      // Constructor arguments follow the grammar positions. A token missing from the context stays
      // null and is not created here.
      returnValue = new AbstractMethodDeclarationSyntax(SourceText, pragmas, token1, accessModifier, token3, token4, token5, returnType, varDeclarationSections, token8);
      // Called only after construction because AddErrors takes the finished node. Here it is given
      // the whole declaration context.
      AddErrors(returnValue, context);
      // The node leaves through ReturnTarget; the parent reads it right after its Accept call
      // returns.
      ReturnTarget = returnValue;
      return false;
    }

    /// <summary>
    /// Builds the keyword token and the optional qualified identifier list. Unlike a type child, a
    /// null list result is kept as null rather than replaced with an error node.
    /// </summary>
    public override Boolean VisitExtendsList(STParserIEC61131.ExtendsListContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      ExtendsListSyntax returnValue = null;
      ISyntaxToken token0 = null;
      IQualifiedIdentifierListSyntax qualifiedIdentifierList = null;
      if (context.T0 != null) token0 = NewToken(context.T0);
      if (context.T1 != null) {
        context.T1.Accept(this);
        qualifiedIdentifierList = (IQualifiedIdentifierListSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      returnValue = new ExtendsListSyntax(SourceText, token0, qualifiedIdentifierList);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    public override Boolean VisitInterfaceDeclaration(STParserIEC61131.InterfaceDeclarationContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      InterfaceDeclarationSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      IAccessModifierSyntax accessModifier = null;
      ISyntaxToken token3 = null;
      IList<IUsingDirectiveSyntax> usingDirectives = new List<IUsingDirectiveSyntax>();
      IExtendsListSyntax extendsList = null;
      IList<IMethodPrototypeDeclarationSyntax> methodPrototypeDeclarations = new List<IMethodPrototypeDeclarationSyntax>();
      ISyntaxToken token7 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) {
        context.T2.Accept(this);
        accessModifier = (IAccessModifierSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T3 != null) token3 = NewToken(context.T3);
      // Using directives are gathered before the extends list is visited, matching the order the
      // constructor expects them.
      foreach (var usingDirectiveChild in context.usingDirective()) {
        if (usingDirectiveChild == null) continue;
        usingDirectiveChild.Accept(this);
        var usingDirective = (IUsingDirectiveSyntax) ReturnTarget;
        if (usingDirective != null) usingDirectives.Add(usingDirective);
        ReturnTarget = null;
      }
      // The extends list is optional; an empty or absent one leaves extendsList null.
      if (context.T5 != null) {
        context.T5.Accept(this);
        extendsList = (IExtendsListSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      // Prototypes that yield no node are dropped, so the list can be shorter than
      // context.methodPrototypeDeclaration(). For example, three child contexts with one empty
      // give two entries.
      foreach (var methodPrototypeDeclarationChild in context.methodPrototypeDeclaration()) {
        if (methodPrototypeDeclarationChild == null) continue;
        methodPrototypeDeclarationChild.Accept(this);
        var methodPrototypeDeclaration = (IMethodPrototypeDeclarationSyntax) ReturnTarget;
        if (methodPrototypeDeclaration != null) methodPrototypeDeclarations.Add(methodPrototypeDeclaration);
        ReturnTarget = null;
      }
      if (context.T7 != null) token7 = NewToken(context.T7);
      returnValue = new InterfaceDeclarationSyntax(SourceText, pragmas, token1, accessModifier, token3, usingDirectives, extendsList, methodPrototypeDeclarations, token7);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    /// <summary>
    /// Works like the abstract method declaration but has no access modifier. It takes three
    /// leading tokens, then the return type at T4 with the same ErrorTypeSyntax fallback, the
    /// variable sections and the closing token T6.
    /// </summary>
    public override Boolean VisitMethodPrototypeDeclaration(STParserIEC61131.MethodPrototypeDeclarationContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      MethodPrototypeDeclarationSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      ISyntaxToken token2 = null;
      ISyntaxToken token3 = null;
      ITypeSyntax returnType = null;
      IList<IVarDeclarationSectionSyntax> varDeclarationSections = new List<IVarDeclarationSectionSyntax>();
      ISyntaxToken token6 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) token2 = NewToken(context.T2);
      if (context.T3 != null) token3 = NewToken(context.T3);
      if (context.T4 != null) {
        context.T4.Accept(this);
        // An ErrorTypeSyntax takes the place of a missing result, so returnType is null only when
        // T4 itself is absent.
        if (ReturnTarget == null) ReturnTarget = new ErrorTypeSyntax(SourceText);
        AddErrors((SyntaxNode) ReturnTarget, context.T4);
        returnType = (ITypeSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      foreach (var varDeclarationSectionChild in context.varDeclarationSection()) {
        if (varDeclarationSectionChild == null) continue;
        varDeclarationSectionChild.Accept(this);
        var varDeclarationSection = (IVarDeclarationSectionSyntax) ReturnTarget;
        if (varDeclarationSection != null) varDeclarationSections.Add(varDeclarationSection);
        ReturnTarget = null;
      }
      if (context.T6 != null) token6 = NewToken(context.T6);
      returnValue = new MethodPrototypeDeclarationSyntax(SourceText, pragmas, token1, token2, token3, returnType, varDeclarationSections, token6);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    public override Boolean VisitTaskDeclaration(STParserIEC61131.TaskDeclarationContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      TaskDeclarationSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      IAccessModifierSyntax accessModifier = null;
      ISyntaxToken token3 = null;
      IList<IUsingDirectiveSyntax> usingDirectives = new List<IUsingDirectiveSyntax>();
      IList<IVarDeclarationSectionSyntax> varDeclarationSections = new List<IVarDeclarationSectionSyntax>();
      ISyntaxToken token6 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) {
        context.T2.Accept(this);
        accessModifier = (IAccessModifierSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T3 != null) token3 = NewToken(context.T3);
      foreach (var usingDirectiveChild in context.usingDirective()) {
        if (usingDirectiveChild == null) continue;
        usingDirectiveChild.Accept(this);
        var usingDirective = (IUsingDirectiveSyntax) ReturnTarget;
        if (usingDirective != null) usingDirectives.Add(usingDirective);
        ReturnTarget = null;
      }
      foreach (var varDeclarationSectionChild in context.varDeclarationSection()) {
        if (varDeclarationSectionChild == null) continue;
        varDeclarationSectionChild.Accept(this);
        var varDeclarationSection = (IVarDeclarationSectionSyntax) ReturnTarget;
        if (varDeclarationSection != null) varDeclarationSections.Add(varDeclarationSection);
        ReturnTarget = null;
      }
      if (context.T6 != null) token6 = NewToken(context.T6);
      returnValue = new TaskDeclarationSyntax(SourceText, pragmas, token1, accessModifier, token3, usingDirectives, varDeclarationSections, token6);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    public override Boolean VisitConfigDeclaration(STParserIEC61131.ConfigDeclarationContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      ConfigDeclarationSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      ISyntaxToken token2 = null;
      IList<IConfigurationElementSyntax> configurationElements = new List<IConfigurationElementSyntax>();
      ISyntaxToken token4 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) token2 = NewToken(context.T2);
      foreach (var configurationElementChild in context.configurationElement()) {
        if (configurationElementChild == null) continue;
        configurationElementChild.Accept(this);
        if (ReturnTarget == null) ReturnTarget = new ErrorConfigurationElementSyntax(SourceText);
        // Errors are attached to each element with that element's own context, before the whole
        // declaration gets its own call at the end.
        AddErrors((SyntaxNode) ReturnTarget, configurationElementChild);
        var configurationElement = (IConfigurationElementSyntax) ReturnTarget;
        if (configurationElement != null) configurationElements.Add(configurationElement);
        ReturnTarget = null;
      }
      if (context.T4 != null) token4 = NewToken(context.T4);
      returnValue = new ConfigDeclarationSyntax(SourceText, pragmas, token1, token2, configurationElements, token4);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    public override Boolean VisitTaskConfig(STParserIEC61131.TaskConfigContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      TaskConfigSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      ISyntaxToken token2 = null;
      ITaskInitSyntax taskInit = null;
      ISyntaxToken token4 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) token2 = NewToken(context.T2);
      if (context.T3 != null) {
        context.T3.Accept(this);
        taskInit = (ITaskInitSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T4 != null) token4 = NewToken(context.T4);
      returnValue = new TaskConfigSyntax(SourceText, pragmas, token1, token2, taskInit, token4);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    /// <summary>
    /// The context can hold priority and interval in either order. T1, T2, T3 hold priority,
    /// separator and interval; T4, T5, T6 hold interval, separator and priority. Both groups fill
    /// the same three locals, and the constructor always receives the interval, then the separator,
    /// then the priority, whatever the source order.
    /// </summary>
    public override Boolean VisitTaskInit(STParserIEC61131.TaskInitContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      TaskInitSyntax returnValue = null;
      ISyntaxToken openToken = null;
      IPrioritySpecSyntax prioritySpec = null;
      ISyntaxToken separatorToken = null;
      IIntervalSpecSyntax intervalSpec = null;
      ISyntaxToken closeToken = null;
      if (context.T0 != null) openToken = NewToken(context.T0);
      // This is the priority-first form; its interval comes from T3 below.
      if (context.T1 != null) {
        context.T1.Accept(this);
        prioritySpec = (IPrioritySpecSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T2 != null) separatorToken = NewToken(context.T2);
      if (context.T3 != null) {
        context.T3.Accept(this);
        intervalSpec = (IIntervalSpecSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      // This runs after T1 to T3, so for any slot filled by both groups, the value from T4 to T6
      // is the one that reaches the constructor.
      if (context.T4 != null) {
        context.T4.Accept(this);
        intervalSpec = (IIntervalSpecSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T5 != null) separatorToken = NewToken(context.T5);
      if (context.T6 != null) {
        context.T6.Accept(this);
        prioritySpec = (IPrioritySpecSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T7 != null) closeToken = NewToken(context.T7);
      // openToken and closeToken come only from T0 and T7, which both orders share.
      returnValue = new TaskInitSyntax(SourceText, openToken, intervalSpec, separatorToken, prioritySpec, closeToken);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    /// <summary>
    /// Takes two leading tokens and a literal. The literal child gets no error node, so an empty
    /// literal context leaves it null.
    /// </summary>
    public override Boolean VisitIntervalSpec(STParserIEC61131.IntervalSpecContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      IntervalSpecSyntax returnValue = null;
      ISyntaxToken token0 = null;
      ISyntaxToken token1 = null;
      ILiteralSyntax literal = null;
      if (context.T0 != null) token0 = NewToken(context.T0);
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) {
        context.T2.Accept(this);
        literal = (ILiteralSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      returnValue = new IntervalSpecSyntax(SourceText, token0, token1, literal);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    /// <summary>
    /// Has the same three slots and null handling as VisitIntervalSpec; only the node type it
    /// builds differs.
    /// </summary>
    public override Boolean VisitPrioritySpec(STParserIEC61131.PrioritySpecContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      PrioritySpecSyntax returnValue = null;
      ISyntaxToken token0 = null;
      ISyntaxToken token1 = null;
      ILiteralSyntax literal = null;
      if (context.T0 != null) token0 = NewToken(context.T0);
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) {
        context.T2.Accept(this);
        literal = (ILiteralSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      returnValue = new PrioritySpecSyntax(SourceText, token0, token1, literal);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }

    public override Boolean VisitTaskConfigurationDeclaration(STParserIEC61131.TaskConfigurationDeclarationContext context) {
      if (ReturnTarget != null) throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
      if (IsEmpty(context)) return false;
      TaskConfigurationDeclarationSyntax returnValue = null;
      IList<IPragmaSyntax> pragmas = new List<IPragmaSyntax>();
      ISyntaxToken token1 = null;
      ISyntaxToken token2 = null;
      ISyntaxToken token3 = null;
      ITypeSyntax type = null;
      ISyntaxToken token5 = null;
      IInitializerSyntax initializer = null;
      ISyntaxToken token7 = null;
      foreach (var pragmaChild in context.pragma()) {
        if (pragmaChild == null) continue;
        pragmaChild.Accept(this);
        var pragma = (IPragmaSyntax) ReturnTarget;
        if (pragma != null) pragmas.Add(pragma);
        ReturnTarget = null;
      }
      if (context.T1 != null) token1 = NewToken(context.T1);
      if (context.T2 != null) token2 = NewToken(context.T2);
      if (context.T3 != null) token3 = NewToken(context.T3);
      if (context.T4 != null) {
        context.T4.Accept(this);
        // As in the method declarations, a type context that yields nothing is replaced by
        // ErrorTypeSyntax.
        if (ReturnTarget == null) ReturnTarget = new ErrorTypeSyntax(SourceText);
        AddErrors((SyntaxNode) ReturnTarget, context.T4);
        type = (ITypeSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      if (context.T5 != null) token5 = NewToken(context.T5);
      if (context.T6 != null) {
        context.T6.Accept(this);
        // The initializer falls back to ErrorInitializerSyntax, so whenever T6 exists the node
        // receives a non-null initializer. Its errors are tied to T6.
        if (ReturnTarget == null) ReturnTarget = new ErrorInitializerSyntax(SourceText);
        AddErrors((SyntaxNode) ReturnTarget, context.T6);
        initializer = (IInitializerSyntax) ReturnTarget;
        ReturnTarget = null;
      }
      // The closing token is wrapped last, after both subtrees have been visited and ReturnTarget
      // has been cleared.
      if (context.T7 != null) token7 = NewToken(context.T7);
      returnValue = new TaskConfigurationDeclarationSyntax(SourceText, pragmas, token1, token2, token3, type, token5, initializer, token7);
      AddErrors(returnValue, context);
      ReturnTarget = returnValue;
      return false;
    }
  }
}
