namespace System.Runtime.CompilerServices
{
#pragma warning disable spell // IntelliJ Rider spell check doesn't like this

    /// <summary>
    /// this file is included for projects where the language bits
    /// of these two attributes isn't already part of the runtime. The compiler looks for special magic
    /// for IsReadOnlyAttribute and EmbeddedAttribute, so even if the user is targeting a platform that
    /// still doesn't have them emitting them in their assembly, the language framework will use some magic
    /// to pick them up. By including them here, we are telling the compiler we want these to exist as these
    /// versions, so the compiler completes the loop for us. They are internal, so no-one else can actually use them.
    /// </summary>
    internal sealed class IsReadOnlyAttribute : Attribute
    {
    }
}
