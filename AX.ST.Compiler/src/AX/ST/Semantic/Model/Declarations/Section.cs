namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// The section a variable is declared in.
    /// </summary>
    public enum Section
    {
        /// <summary>Not known; never in a POU's variables.</summary>
        Unspecified,

        /// <summary>VAR; a POU's variables use a more specific section.</summary>
        Var,

        /// <summary>VAR_INPUT.</summary>
        Input,

        /// <summary>The same as <see cref="Input"/>.</summary>
        VarInput = Input,

        /// <summary>VAR_OUTPUT.</summary>
        Output,

        /// <summary>The same as <see cref="Output"/>.</summary>
        VarOutput = Output,

        /// <summary>VAR_IN_OUT.</summary>
        InOut,

        /// <summary>The same as <see cref="InOut"/>.</summary>
        VarInputOutput = InOut,

        /// <summary>VAR_TEMP.</summary>
        Temp,

        /// <summary>VAR_STAT.</summary>
        Static,

        /// <summary>VAR_EXTERNAL.</summary>
        Extern,

        /// <summary>The same as <see cref="Extern"/>.</summary>
        External = Extern,

        /// <summary>The same as <see cref="Extern"/>.</summary>
        ExternalVars = Extern,

        /// <summary>A local variable (VAR of a POU).</summary>
        Local,

        /// <summary>The same as <see cref="Local"/>.</summary>
        LocalVars = Local,

        /// <summary>The instance of a method or function block.</summary>
        This,

        /// <summary>VAR_GLOBAL.</summary>
        VarGlobal,
    }
}
