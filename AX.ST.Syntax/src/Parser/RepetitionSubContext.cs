/*
 * Holds eleven untyped properties, T0 through T10, that can be read and written only inside this
 * assembly, even though the class itself is public.
 */
namespace AX.ST.Syntax.Parser
{
    public class RepetitionSubContext
    {
        internal object T0 { get; set; }

        internal object T1 { get; set; }

        internal object T2 { get; set; }

        internal object T3 { get; set; }

        internal object T4 { get; set; }

        internal object T5 { get; set; }
        
        internal object T6 { get; set; }

        internal object T7 { get; set; }
        
        internal object T8 { get; set; }
        
        internal object T9 { get; set; }

        internal object T10 { get; set; }
    }
}
