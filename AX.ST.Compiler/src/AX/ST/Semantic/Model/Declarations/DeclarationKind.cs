namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// What kind of declaration a declaration is.
    /// </summary>
    public enum DeclarationKind
    {
        /// <summary>A NAMESPACE.</summary>
        Namespace,

        /// <summary>A CONFIGURATION.</summary>
        Configuration,

        /// <summary>A PROGRAM.</summary>
        Program,

        /// <summary>A FUNCTION of the sources.</summary>
        Function,

        /// <summary>A function defined outside the sources.</summary>
        ExternalFunction,

        /// <summary>A function of a referenced library.</summary>
        LibraryFunction,

        /// <summary>A FUNCTION_BLOCK, and its callable type.</summary>
        FunctionBlock,

        /// <summary>The same as <see cref="FunctionBlock"/>: a function block as a type.</summary>
        FunctionBlockType = FunctionBlock,

        /// <summary>A METHOD.</summary>
        Method,

        /// <summary>A METHOD of an interface.</summary>
        MethodPrototype,

        /// <summary>A CLASS.</summary>
        Class,

        /// <summary>An INTERFACE.</summary>
        Interface,

        /// <summary>A STRUCT.</summary>
        Structure,

        /// <summary>An ARRAY type.</summary>
        Array,

        /// <summary>A REF_TO type.</summary>
        Reference,

        /// <summary>A STRING or WSTRING type.</summary>
        StringType,

        /// <summary>The same as <see cref="StringType"/>.</summary>
        String = StringType,

        /// <summary>An enumeration type.</summary>
        Enumeration,

        /// <summary>A value of an enumeration.</summary>
        EnumValue,

        /// <summary>A named-value type.</summary>
        NamedValueType,

        /// <summary>A value of a named-value type.</summary>
        NamedValue,

        /// <summary>An elementary type.</summary>
        Elementary,

        /// <summary>A task type.</summary>
        Task,

        /// <summary>A variable.</summary>
        Variable,

        /// <summary>The type of NULL.</summary>
        Null,
    }
}
