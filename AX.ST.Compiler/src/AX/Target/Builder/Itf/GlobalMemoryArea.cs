namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The memory area of a located global variable.
    /// </summary>
    public enum GlobalMemoryArea
    {
        /// <summary>Inputs: <c>%I</c>.</summary>
        Input,

        /// <summary>Outputs: <c>%Q</c>.</summary>
        Output,

        /// <summary>Memory: <c>%M</c>.</summary>
        Memory,
    }
}
